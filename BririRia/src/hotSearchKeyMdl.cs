/*
 * Holds one hot search keyword as plain properties with no checks. hotSearchKeyBll hands instances
 * to the data layer for insert and modify, and passes the record id separately on modify.
 */
namespace BririRia
{
    /// <summary>
    /// 热门搜索关键词实体
    /// </summary>
    public class hotSearchKeyMdl
    {
        //编号
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }

        //关键词
        private string _keyName;
        public string keyName
        {
            set { _keyName = value; }
            get { return _keyName; }
        }

        //排序
        private int _myid;
        /// <summary>
        /// myid is a sort key kept apart from id. hotSearchKeyBll.getMaxMyid supplies a value for a
        /// new record.
        /// </summary>
        public int myid
        {
            set { _myid = value; }
            get { return _myid; }
        }

        //所在页面
        private string _strPage;
        public string strPage
        {
            set { _strPage = value; }
            get { return _strPage; }
        }

        //链接地址
        private string _link;
        public string link
        {
            set { _link = value; }
            get { return _link; }
        }
    }
}
