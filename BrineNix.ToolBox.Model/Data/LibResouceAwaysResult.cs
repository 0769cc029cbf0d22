/*
 * Describes one material item for data binding: each public settable property stores into its
 * backing field and then raises PropertyChanged with nameof its own name, so a bound view picks up
 * each edit. Fields start at defaults, meaning Guid.Empty ids, null strings, zero counts and false
 * flags. LibCategoryResult.Datas holds these in an ObservableCollection, which reports items added
 * or removed, while this class reports changes inside an item.
 */
using System;
using System.ComponentModel;

namespace BrineNix.ToolBox.Model.Data
{
    public class LibResouceAwaysResult:INotifyPropertyChanged
    {
        Guid _MaterialId = default(Guid);
        string _MaterialName = null;
        int _DownloadTimes = 0;
        int _DragTimes = 0;
        string _DefaultCoverPathUrl = null;
        string _ZipFileUrl = null;
        bool _ExistFile = false;
        string _LargeCoverPathUrl = null;
        Guid _FirstCategoryId = default(Guid);
        Guid _SecondCategoryId = default(Guid);

        /// <summary>
        /// 素材id
        /// </summary>
        public Guid MaterialId
        {
            get { return _MaterialId; }
            // The notice is raised after storing, so handlers reading MaterialId see the new
            // value; there is no equality check, so setting the same value still raises it.
            set {
                _MaterialId = value;
                // nameof keeps the notice in step with the property name under a rename, unlike a
                // string literal.
                this.OnPropertyChanged(nameof(MaterialId));
            }
        }
        /// <summary>
        /// 素材名称
        /// </summary>
        public string MaterialName
        {
            get { return _MaterialName; }
            set {
                _MaterialName = value;
                this.OnPropertyChanged(nameof(MaterialName));
            }
        }

        /// <summary>
        /// 下载次数
        /// </summary>
        public int DownloadTimes
        {
            // No bound is enforced here, so a negative count is stored as given.
            get { return _DownloadTimes; }
            set
            {
                _DownloadTimes = value;
                this.OnPropertyChanged(nameof(DownloadTimes));
            }
        }
        /// <summary>
        /// 拖动次数
        /// </summary>
        public int DragTimes
        {
            get { return _DragTimes; }
            set
            {
                _DragTimes = value;
                this.OnPropertyChanged(nameof(DragTimes));
            }
        }


        /// <summary>
        /// 默认封面图地址
        /// </summary>
        public string DefaultCoverPathUrl
        {
            get { return _DefaultCoverPathUrl; }
            set {
                _DefaultCoverPathUrl = value;
                this.OnPropertyChanged(nameof(DefaultCoverPathUrl));
            }
        }

        /// <summary>
        /// 素材zip地址
        /// </summary>
        public string ZipFileUrl
        {
            get { return _ZipFileUrl; }
            set {
                _ZipFileUrl = value;
                this.OnPropertyChanged(nameof(ZipFileUrl));
            }
        }

       
        /// <summary>
        /// 本地是否已经有zip文件了
        /// </summary>
        public bool ExistFile
        {
            // Kept apart from ZipFileUrl: setting the URL doesn't change this flag, so the two
            // must be updated separately.
            get { return _ExistFile; }
            set {
                _ExistFile = value;
                this.OnPropertyChanged(nameof(ExistFile));
            }
        }
        /// <summary>
        /// 大封面
        /// </summary>
        public string LargeCoverPathUrl {
            get { return _LargeCoverPathUrl; }
            set
            {
                _LargeCoverPathUrl = value;
                this.OnPropertyChanged(nameof(LargeCoverPathUrl));
            }
        }

        /// <summary>
        /// 一级类目Id
        /// </summary>
        public Guid FirstCategoryId
        {
            // Guid.Empty until set; nothing here checks that it matches any
            // LibCategoryResult.CategoryId.
            get { return _FirstCategoryId; }
            set
            {
                _FirstCategoryId = value;
                this.OnPropertyChanged(nameof(FirstCategoryId));
            }
        }

        /// <summary>
        /// 二级类目Id
        /// </summary>
        public Guid SecondCategoryId
        {
            get { return _SecondCategoryId; }
            set
            {
                _SecondCategoryId = value;
                this.OnPropertyChanged(nameof(SecondCategoryId));
            }
        }

        /// <summary>
        /// Declared beside its property rather than with the other backing fields; it behaves the
        /// same way as they do.
        /// </summary>
        bool _IsCollected = false;
        public bool IsCollected
        {
            get { return _IsCollected; }
            set
            {
                _IsCollected = value;
                this.OnPropertyChanged(nameof(IsCollected));
            }
        }
        /// <summary>
        /// 新增加字段 为了在xaml里面能访问到自己
        /// </summary>
        public LibResouceAwaysResult Self
        {
            // Returns the instance itself, so a binding path ending in Self yields the whole item.
            get { return this; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Public and unfiltered, so any caller may raise a notice for any name; with no handler
        /// attached it does nothing.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // Passes this as sender so handlers can tell which item changed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
