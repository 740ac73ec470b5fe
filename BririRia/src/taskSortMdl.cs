/*
 * Holds ten values for one record, each a plain property over its own field with no checks. Any
 * string, including null or empty, and any int is stored and returned as given.
 */
namespace BririRia
{
    public class taskSortMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _tskName;


        public string tskName
        {
            get { return _tskName; }
            set { _tskName = value; }

        }

        private int _classId;


        public int classId
        {
            get { return _classId; }
            set { _classId = value; }

        }

        private int _myid;


        public int myid
        {
            get { return _myid; }
            set { _myid = value; }

        }

        private string _logo;


        public string logo
        {
            get { return _logo; }
            set { _logo = value; }

        }
        private string _pic;


        public string pic
        {
            get { return _pic; }
            set { _pic = value; }

        }


        /// <summary>
        /// tColor is a plain string with no format check, so "#ff0000" or any other text is stored
        /// unchanged.
        /// </summary>
        private string _tColor;


        public string tColor
        {
            get { return _tColor; }
            set { _tColor = value; }

        }

        /// <summary>
        /// The three bool flags all start false and are independent: ifTuijian, ifTuijian2 and
        /// ifShow can be true in any combination, and none forces another on or off.
        /// </summary>
        private bool _ifTuijian;

        /// <summary>
        /// ifTuijian 的说明 是不是显示在推荐商户模块里
        /// </summary>

        public bool ifTuijian
        {
            get { return _ifTuijian; }
            set { _ifTuijian = value; }

        }

        private bool _ifTuijian2;

        /// <summary>
        /// ifTuijian2 的说明 是不是显示在推荐题库模块里
        /// </summary>

        public bool ifTuijian2
        {
            get { return _ifTuijian2; }
            set { _ifTuijian2 = value; }

        }

        private bool _ifShow;

        /// <summary>
        /// ifShow 的说明 是否显示
        /// </summary>

        public bool ifShow
        {
            get { return _ifShow; }
            set { _ifShow = value; }

        }

    }
}
