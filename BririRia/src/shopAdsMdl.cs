/*
 * Describes one shop advertisement as plain data: title, image path, owning shop id and link
 * target, each property reading and writing its own private field without validation.
 */
namespace BririRia
{
    /// <summary>
    /// 店铺广告实体
    /// </summary>
    public class shopAdsMdl
    {
        #region Model
        private int _id;
        private string _title;
        private string _pic;
        /// <summary>
        /// Backs userId, documented as the shop id; a new instance holds 0 here until set.
        /// </summary>
        private int _userid;
        /// <summary>
        /// Stored as given; nothing checks that the text is a well-formed URL.
        /// </summary>
        private string _linkurl;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 广告标题
        /// </summary>
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }
        /// <summary>
        /// 广告图片
        /// </summary>
        public string pic
        {
            set { _pic = value; }
            get { return _pic; }
        }
        /// <summary>
        /// 店铺ID
        /// </summary>
        public int userId
        {
            set { _userid = value; }
            get { return _userid; }
        }
        /// <summary>
        /// 链接地址
        /// </summary>
        public string linkUrl
        {
            set { _linkurl = value; }
            get { return _linkurl; }
        }
        #endregion Model

    }
}
