using BrineNix.ToolBox.Model.Data;
using System;
using System.Collections.Generic;

namespace BrineNix.ToolBox.Model.Entity
{
    public class WorksViewDto
    {
        /// 
        /// MemberId
        ///
        public string MemberId { get; set; }
        /// 
        /// 用户名称
        ///
        public string MemberName { get; set; }

        /// 
        /// 标题
        ///
        public string Title { get; set; }

        /// 
        /// florilegiumId
        ///
        public string florilegiumId { get; set; }

        /// 
        /// 用户连接
        ///
        public string MemberUrl { get; set; }

        /// 
        /// Work Cover
        ///
        public string DefaultCoverFileUrl { get; set; }

        /// 
        /// Publish time
        ///
        public DateTime PublishTime { get; set; }

        /// <summary>
        /// Backs ImgPath. Once it is filled it is never cleared or rebuilt.
        /// </summary>
        private List<string> art = new List<string>();

        /// 
        /// Work files
        ///
        public List<WorksPath> Files { get; set; }

        /// 
        /// Whether to show the more-comments button
        ///
        public bool isShowMoreCommentButton { get; set; }


        /// 
        /// CommentDetail
        ///
        public List<CommentDetail> CommentDetails { get; set; }

        /// 
        /// Whether to follow the user
        ///
        public bool IsFollow { get; set; }

        /// 
        ///  Cover image paths
        ///
        public List<string> ImgPath
        {
            get
            {
                if (this.art.Count == 0)
                {
                    // Filled only on the first read while the list is empty. Entry 0 is the
                    // CoverFileUrl from Files and entry 1 is DefaultCoverFileUrl. Later changes to
                    // either are not reflected.
                    this.art.Add((this.Files.MapsToOne<WorksPath>()).CoverFileUrl);
                    this.art.Add(this.DefaultCoverFileUrl);
                }
                // The internal list itself is returned, so anything a caller adds or removes
                // changes later reads.
                return this.art;
            }
        }
        /// 
        /// Review count
        ///
        public int CommentCount { get; set; }

        /// 
        /// Like Count
        ///
        public int LIkeCount { get; set; }

        /// 
        /// View Count
        ///
        public int ViewCount { get; set; }
        /// 
        /// Whether the current user likes the work
        ///
        public bool IsLike { get; set; }

    }


    /// <summary>
    /// The local works in the online Works Information
    /// </summary>
    public class WorksPath
    {
        /// <summary>
        /// Online return to the local guest for Works cover
        /// </summary>
        public string CoverFileUrl { get; set; }

        /// <summary>
        /// Local Works, And online works files or folder path to the associated
        /// </summary>
        public string FileUrl { get; set; }
    }
}
