/*
 * Stores four values for one record in pass-through properties; id is an int while code and fid
 * are strings, so their text is kept exactly as given, with no parsing or checks.
 */
namespace BririRia
{
    public class areaMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _code;


        public string code
        {
            get { return _code; }
            set { _code = value; }

        }

        private string _areaName;


        public string areaName
        {
            get { return _areaName; }
            set { _areaName = value; }

        }

        private string _fid;


        public string fid
        {
            get { return _fid; }
            set { _fid = value; }

        }

    }
}
