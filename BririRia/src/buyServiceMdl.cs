/*
 * System is imported for DateTime. Five values of one purchase record sit in pass-through
 * properties with no validation.
 */
using System;

namespace BririRia
{
    public class buyServiceMdl
    {
        private int _intId;
        public int intId
        {
            get { return _intId; }
            set { _intId = value; }

        }

        private int _intUid;

        /// <summary>
        /// intUid 的说明 购买人
        /// </summary>

        public int intUid
        {
            get { return _intUid; }
            set { _intUid = value; }

        }

        private int _intAid;

        /// <summary>
        /// intAid 的说明 购买的商品/服务
        /// </summary>

        public int intAid
        {
            get { return _intAid; }
            set { _intAid = value; }

        }

        /// <summary>
        /// Any int is accepted here, including zero or a negative number, and nothing in this class
        /// combines it with dtBuyTime. An end date such as dtBuyTime.AddDays(intBuyDays) is not
        /// derived anywhere in this class.
        /// </summary>
        private int _intBuyDays;


        public int intBuyDays
        {
            get { return _intBuyDays; }
            set { _intBuyDays = value; }

        }

        private DateTime _dtBuyTime;


        public DateTime dtBuyTime
        {
            get { return _dtBuyTime; }
            set { _dtBuyTime = value; }

        }

    }
}
