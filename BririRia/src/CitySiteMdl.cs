/*
 * Holds one city sub-site record as plain properties with no checks. CitySiteBll.insert reads
 * CityName from it to refuse a duplicate before the record reaches the data layer.
 */
namespace BririRia
{
    /// <summary>
    /// 城市分站实体
    /// </summary>
    public class CitySiteMdl
    {
        //编号
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }

        //城市名称
        private string _CityName;
        public string CityName
        {
            set { _CityName = value; }
            get { return _CityName; }
        }

        //是否开通
        private bool _working;
        /// <summary>
        /// working is false until set, so a record built and left as is starts not open.
        /// </summary>
        public bool working
        {
            set { _working = value; }
            get { return _working; }
        }

        //排序
        private int _myid;
        public int myid
        {
            set { _myid = value; }
            get { return _myid; }
        }

        //链接地址
        private string _linkUrl;
        public string linkUrl
        {
            set { _linkUrl = value; }
            get { return _linkUrl; }
        }
    }
}
