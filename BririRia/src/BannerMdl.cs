/*
 * Holds one banner ad record as plain read-write properties, each backed by a private field.
 * Setters store values as given with no checks, so a null string or an end time before the begin
 * time is kept unchanged. bannerBll takes and returns instances when adding, changing or reading
 * banners, and passes the record id and city id separately rather than reading them from here.
 */
using System;

namespace BririRia
{
    /// <summary>
    /// 横幅广告实体
    /// </summary>
    public class BannerMdl
    {
        //编号
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }

        //标题
        private string _title;
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }

        //图片
        private string _pic;
        /// <summary>
        /// pic and link pair with pic2 and link2, so one record can carry two images, each with its
        /// own target. Any of the four left unset stays null.
        /// </summary>
        public string pic
        {
            set { _pic = value; }
            get { return _pic; }
        }

        //第二张图片
        private string _pic2;
        public string pic2
        {
            set { _pic2 = value; }
            get { return _pic2; }
        }

        //链接地址
        private string _link;
        public string link
        {
            set { _link = value; }
            get { return _link; }
        }

        //第二张图片链接地址
        private string _link2;
        public string link2
        {
            set { _link2 = value; }
            get { return _link2; }
        }

        //排序
        private int _myid;
        /// <summary>
        /// myid is a sort key held apart from id, so reordering banners does not touch their ids.
        /// </summary>
        public int myid
        {
            set { _myid = value; }
            get { return _myid; }
        }

        //是否显示
        private bool _show;
        public bool show
        {
            set { _show = value; }
            get { return _show; }
        }

        //显示在哪个页面
        private string _positionPage;
        public string positionPage
        {
            set { _positionPage = value; }
            get { return _positionPage; }
        }

        //价格
        private float _fltPrice;
        public float fltPrice
        {
            set { _fltPrice = value; }
            get { return _fltPrice; }
        }

        //开始显示时间
        private DateTime _dtBeginTime;
        /// <summary>
        /// dtBeginTime and dtEndTime default to DateTime.MinValue when never set, and nothing here
        /// checks that the end time falls after the begin time.
        /// </summary>
        public DateTime dtBeginTime
        {
            set { _dtBeginTime = value; }
            get { return _dtBeginTime; }
        }

        //结束显示时间
        private DateTime _dtEndTime;
        public DateTime dtEndTime
        {
            set { _dtEndTime = value; }
            get { return _dtEndTime; }
        }

        //购买会员ID
        private int _intUsid;
        /// <summary>
        /// intUsid stays 0 unless a caller sets it.
        /// </summary>
        public int intUsid
        {
            set { _intUsid = value; }
            get { return _intUsid; }
        }
    }
}
