/*
 * Holds eight values for one payment-setting record, each through a property that stores and
 * returns its own field with no checks or conversion.
 */
namespace BririRia
{
    public class payParameterMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _payName;


        public string payName
        {
            get { return _payName; }
            set { _payName = value; }

        }

        private string _payId;

        /// <summary>
        /// payId 的说明 账户/合作者ID
        /// </summary>

        public string payId
        {
            get { return _payId; }
            set { _payId = value; }

        }

        /// <summary>
        /// The getter returns the stored string unchanged, so any code that reads or serializes
        /// this object's public properties also gets this value.
        /// </summary>
        private string _payPwd;

        /// <summary>
        /// payPwd 的说明 密钥
        /// </summary>

        public string payPwd
        {
            get { return _payPwd; }
            set { _payPwd = value; }

        }

        private int _myid;


        public int myid
        {
            get { return _myid; }
            set { _myid = value; }

        }

        /// <summary>
        /// Defaults to false, so a new instance is not marked as enabled until this is set to true.
        /// </summary>
        private bool _working;

        /// <summary>
        /// working 的说明 是否启用
        /// </summary>

        public bool working
        {
            get { return _working; }
            set { _working = value; }

        }

        private string _pic;

        /// <summary>
        /// pic 的说明 图片
        /// </summary>

        public string pic
        {
            get { return _pic; }
            set { _pic = value; }

        }

        private string _strEmail;


        public string strEmail
        {
            get { return _strEmail; }
            set { _strEmail = value; }

        }

    }
}
