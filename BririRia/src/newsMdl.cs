/*
 * Carries one news item as plain data: category, title, publisher, source, area, recommendation,
 * content, image path, publish time and moderation flags. Each property reads and writes only its
 * own private field, so no value is validated, trimmed or defaulted, and setting one property
 * never changes another. The System import is needed only for the DateTime publish time.
 */
using System;
namespace BririRia
{
    /// <summary>
    /// 资讯中心实体
    /// </summary>
    public class newsMdl
    {
        #region Model
        private int _id;
        /// <summary>
        /// Category id; nothing here ties it to an existing category, so 0 or negative values are
        /// stored as given.
        /// </summary>
        private int _classid;
        private string _title;
        private string _adder;
        private string _source;
        private int _cityid;
        private bool _suggest;
        private string _newsinfo;
        private string _pic;
        /// <summary>
        /// Backs adDate despite the different name; an unset instance reads DateTime.MinValue, the
        /// default of the DateTime value type.
        /// </summary>
        private DateTime _addDate;
        /// <summary>
        /// Red-mark flag; as a bool it is false on a new instance until set.
        /// </summary>
        private bool _ifRed;
        private int _usid;
        /// <summary>
        /// Review state is an int rather than a bool, so any integer is accepted and the meaning of
        /// each value rests on the callers.
        /// </summary>
        private int _ifonline;
        private bool _ifdelete;
        /// <summary>
        /// Note text; like the other string fields it stays null until set.
        /// </summary>
        private string _strwhy;

        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 所属栏目
        /// </summary>
        public int classid
        {
            set { _classid = value; }
            get { return _classid; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }

        /// <summary>
        /// 发布者
        /// </summary>
        public string adder
        {
            set { _adder = value; }
            get { return _adder; }
        }
        /// <summary>
        /// 来源
        /// </summary>
        public string source
        {
            set { _source = value; }
            get { return _source; }
        }
        /// <summary>
        /// 所在地区编号
        /// </summary>
        public int cityid
        {
            set { _cityid = value; }
            get { return _cityid; }
        }
        /// <summary>
        /// 是否推荐
        /// </summary>
        public bool suggest
        {
            set { _suggest = value; }
            get { return _suggest; }
        }
        /// <summary>
        /// 详细内容
        /// </summary>
        public string NewsInfo
        {
            set { _newsinfo = value; }
            get { return _newsinfo; }
        }
        /// <summary>
        /// 物品图片
        /// </summary>
        public string pic
        {
            set { _pic = value; }
            get { return _pic; }
        }
        /// <summary>
        /// 发表时间
        /// </summary>
        public DateTime adDate
        {
            set { _addDate = value; }
            get { return _addDate; }
        }
        /// <summary>
        /// 是否红标
        /// </summary>
        public bool ifRed
        {
            set { _ifRed = value; }
            get { return _ifRed; }
        }
        /// <summary>
        /// 发布者ID
        /// </summary>
        public int usid
        {
            set { _usid = value; }
            get { return _usid; }
        }
        /// <summary>
        /// 是否已审
        /// </summary>
        public int ifonline
        {
            set { _ifonline = value; }
            get { return _ifonline; }
        }
        /// <summary>
        /// 是否删除
        /// </summary>
        public bool ifdelete
        {
            set { _ifdelete = value; }
            get { return _ifdelete; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string strWhy
        {
            set { _strwhy = value; }
            get { return _strwhy; }
        }
        #endregion Model

    }
}
