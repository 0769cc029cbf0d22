/*
 * Models a category node in a tree: SubCategories nests child categories, ParentId refers to a
 * parent, and Datas holds the category's LibResouceAwaysResult items in an observable collection.
 * The constructor starts Datas empty and Loaded false, while SubCategories stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrineNix.ToolBox.Model.Data
{
    public class LibCategoryResult
    {
        public LibCategoryResult()
        {
            this.Loaded = false;
            this.Datas = new ObservableCollection<LibResouceAwaysResult>();
        }
        public Guid CategoryId { get; set; }

        public string CategoryCnName { get; set; }

        public Guid ParentId { get; set; }
        public List<LibCategoryResult> SubCategories { get; set; }

        public ObservableCollection<LibResouceAwaysResult> Datas { get; set; }

        public bool Loaded { get; set; }

        public int MaterialCount { get; set; }
        public int DownloadMaterialCount { get; set; }


        /// <summary>
        /// Shows downloaded over total, e.g. DownloadMaterialCount 3 and MaterialCount 10 give
        /// "3/10"; since this class doesn't implement INotifyPropertyChanged, a bound view won't
        /// refresh when the counts change.
        /// </summary>
        public string MaterialCountShow
        {
            get
            {
                return $"{DownloadMaterialCount}/{MaterialCount}";
            }
        }

        /// <summary>
        /// 为了在xaml里面能访问到自己
        /// </summary>
        public LibCategoryResult Self
        {
            get
            {
                return this;
            }
        }

        public int CateCount
        {
            get
            {
                // Returns 0 when SubCategories is null instead of throwing.
                return  SubCategories == null ? 0 : SubCategories.Count;
            }
        }
    }
}
