/*
 * Stores three values for one record in plain properties; code is a string, so a value such as
 * "01" keeps its leading zero, which an int would drop.
 */
namespace BririRia
{
    public class provinceMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _province;


        public string province
        {
            get { return _province; }
            set { _province = value; }

        }

        private string _code;

        /// <summary>
        /// code 的说明 身份证开头的编号
        /// </summary>

        public string code
        {
            get { return _code; }
            set { _code = value; }

        }

    }
}
