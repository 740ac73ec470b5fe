CREATE TABLE province (
    id int identity(1,1) primary key,
    code nvarchar(20) default '',
    name nvarchar(50) default ''
)
~
CREATE TABLE city (
    id int identity(1,1) primary key,
    code nvarchar(20) default '',
    strName nvarchar(50) default '',
    FID nvarchar(20) default ''
)
~
CREATE TABLE area (
    id int identity(1,1) primary key,
    code nvarchar(20) default '',
    strName nvarchar(50) default '',
    FID nvarchar(20) default ''
)
~
CREATE TABLE da_CitySite (
    c_id int identity(1,1) primary key,
    c_CityName nvarchar(50) default '',
    c_AddTime datetime default (getdate()),
    c_working bit default 1,
    c_myid int default 0,
    c_linkUrl nvarchar(500) default ''
)
~
CREATE TABLE da_Config (
    c_id int identity(1,1) primary key,
    c_WebName nvarchar(200) default '',
    c_domain nvarchar(200) default '',
    c_WebTitle nvarchar(500) default '',
    c_KeyWords nvarchar(1000) default '',
    c_Discription nvarchar(2000) default '',
    c_WebSiteLogo nvarchar(500) default '',
    c_company nvarchar(200) default '',
    c_HotTelephone ntext default '',
    c_telephone ntext default '',
    c_proDay int default 7,
    c_fax ntext default '',
    c_QQ ntext default '',
    c_icp nvarchar(200) default '',
    c_liuliang ntext default '',
    c_address ntext default '',
    c_mail ntext default '',
    c_cityId int default 1,
    c_vipMny float default 0,
    c_starMny float default 0,
    c_serviceTime ntext default '',
    c_openShopLy ntext default '',
    c_indexMsgBox bit default 0,
    c_yhjVideo ntext default ''
)
~
CREATE TABLE da_WebMaster (
    w_id int identity(1,1) primary key,
    w_user nvarchar(50) default '',
    w_pwd nvarchar(100) default '',
    w_payPwd nvarchar(100) default '',
    w_cityid int default 1,
    w_addtime datetime default (getdate()),
    w_working bit default 1
)
~
CREATE TABLE da_PostOffice (
    p_id int identity(1,1) primary key,
    p_user nvarchar(200) default '',
    p_pwd nvarchar(200) default '',
    p_url nvarchar(200) default ''
)
~
CREATE TABLE da_notice (
    n_id int identity(1,1) primary key,
    n_txt ntext default '',
    n_date datetime default (getdate()),
    n_scroll bit default 0
)
~
CREATE TABLE da_other (
    o_id int identity(1,1) primary key,
    o_memberAgreement ntext default '',
    o_forbidRegWords ntext default '',
    o_footerInfo ntext default ''
)
~
CREATE TABLE da_banIp (
    i_id int identity(1,1) primary key,
    i_ip nvarchar(50) default ''
)
~
CREATE TABLE da_payParameter (
    p_id int identity(1,1) primary key,
    p_payName nvarchar(50) default '',
    p_payId nvarchar(200) default '',
    p_payPwd nvarchar(200) default '',
    p_myid int default 0,
    p_working bit default 0,
    p_img nvarchar(500) default '',
    p_email nvarchar(200) default ''
)
~
CREATE TABLE da_member (
    m_id int identity(1,1) primary key,
    m_userName nvarchar(50) default '',
    m_pwd nvarchar(100) default '',
    m_sex bit default 0,
    m_realName nvarchar(50) default '',
    m_bornDate datetime,
    m_nowAddress nvarchar(200) default '',
    m_mailCode nvarchar(20) default '',
    m_cmyName nvarchar(200) default '',
    m_cmyShortName nvarchar(100) default '',
    m_telephone nvarchar(50) default '',
    m_celphone nvarchar(50) default '',
    m_QQ nvarchar(50) default '',
    m_msn nvarchar(100) default '',
    m_email nvarchar(200) default '',
    m_photo nvarchar(500) default '',
    m_money float default 0,
    m_cannotUseMny float default 0,
    m_jifeng float default 0,
    m_xinyong float default 0,
    m_IddPass char(1) default '0',
    m_IddPic nvarchar(500) default '',
    m_IddRzFaileYy nvarchar(500) default '',
    m_mailPass char(1) default '0',
    m_phonePass char(1) default '0',
    m_alipayPass char(1) default '0',
    m_alipay nvarchar(200) default '',
    m_alipayIfRzPay bit default 0,
    m_alipayRzMoney float default 0,
    m_talent nvarchar(1000) default '',
    m_openShop bit default 0,
    m_openTalentPool bit default 0,
    m_hits int default 0,
    m_lastLoginTime datetime default (getdate()),
    m_loginTimes int default 0,
    m_regTime datetime default (getdate()),
    m_lock bit default 0,
    m_loadIP nvarchar(50) default '',
    m_regIP nvarchar(50) default '',
    m_produce nvarchar(4000) default '',
    m_province nvarchar(20) default '',
    m_city nvarchar(20) default '',
    m_area nvarchar(20) default '',
    m_jiedao nvarchar(100) default '',
    m_xiezilou nvarchar(100) default '',
    m_shangjia bit default 0,
    m_type char(1) default '0',
    m_usid int default 0,
    m_canAddAdsPro bit default 1,
    m_suggest bit default 0,
    m_Vip bit default 0,
    m_vipEndTime datetime,
    m_ifStar bit default 0,
    m_starEndTime datetime,
    m_addressShow bit default 0,
    m_telephoneShow bit default 0,
    m_celphoneShow bit default 0,
    m_QQshow bit default 0,
    m_msnShow bit default 0,
    m_friends nvarchar(4000) default '',
    m_tskShouCang nvarchar(4000) default '',
    m_proShouCang nvarchar(4000) default '',
    m_shopShouCang nvarchar(4000) default '',
    m_shopTitle nvarchar(200) default '',
    m_shopKeyWords nvarchar(500) default '',
    m_shopDiscription nvarchar(2000) default '',
    m_shopBner nvarchar(500) default '',
    m_shopGonggao nvarchar(4000) default '',
    m_shopVideo nvarchar(1000) default ''
)
~
CREATE TABLE da_moneyDetail (
    m_id int identity(1,1) primary key,
    m_type bit default 0,
    m_info nvarchar(1000) default '',
    m_money float default 0,
    m_userId int default 0,
    m_maker nvarchar(50) default '',
    m_date datetime default (getdate()),
    m_delete bit default 0
)
~
CREATE TABLE da_tixian (
    t_id int identity(1,1) primary key,
    t_userId int default 0,
    t_money float default 0,
    t_state char(1) default '0',
    t_info nvarchar(1000) default '',
    t_date datetime default (getdate()),
    t_maker nvarchar(50) default ''
)
~
CREATE TABLE da_message (
    m_id int identity(1,1) primary key,
    m_inUserId int default 0,
    m_outUserId int default 0,
    m_ifread bit default 0,
    m_title nvarchar(200) default '',
    m_info ntext default '',
    m_sendtime datetime default (getdate())
)
~
CREATE TABLE da_NewsClass (
    n_id int identity(1,1) primary key,
    n_ClassName nvarchar(50) default '',
    n_url nvarchar(500) default '',
    n_myid int default 0,
    n_show bit default 1
)
~
CREATE TABLE da_news (
    n_id int identity(1,1) primary key,
    n_classid int default 0,
    n_title nvarchar(200) default '',
    n_adder nvarchar(50) default '',
    n_source nvarchar(200) default '',
    n_cityid int default 1,
    n_NewsInfo ntext default '',
    n_suggest bit default 0,
    n_pic nvarchar(500) default '',
    n_date datetime default (getdate()),
    n_red bit default 0,
    n_usid int default 0,
    n_online int default 0,
    n_why nvarchar(500) default '',
    n_hits int default 0,
    n_delete bit default 0
)
~
CREATE TABLE da_HelpInfoClass (
    h_id int identity(1,1) primary key,
    h_HelpClass nvarchar(50) default '',
    h_myid int default 0
)
~
CREATE TABLE da_HelpInfo (
    h_id int identity(1,1) primary key,
    h_classid int default 0,
    h_title nvarchar(200) default '',
    h_info ntext default '',
    h_suggest bit default 0,
    h_inPage nvarchar(500) default ''
)
~
CREATE TABLE da_ads (
    a_id int identity(1,1) primary key,
    a_title nvarchar(200) default '',
    a_pic nvarchar(500) default '',
    a_pic2 nvarchar(500) default '',
    a_class nvarchar(50) default '',
    a_link nvarchar(500) default '',
    a_link2 nvarchar(500) default '',
    a_show bit default 1,
    a_cityid int default 1,
    a_size nvarchar(50) default '',
    a_price float,
    a_beginTime datetime,
    a_endTime datetime,
    a_usid int default 0
)
~
CREATE TABLE da_banner (
    b_id int identity(1,1) primary key,
    b_title nvarchar(200) default '',
    b_pic nvarchar(500) default '',
    b_pic2 nvarchar(500) default '',
    b_link nvarchar(500) default '',
    b_link2 nvarchar(500) default '',
    b_myid int default 0,
    b_show bit default 1,
    b_cityId int default 1,
    b_position nvarchar(50) default '',
    b_price float,
    b_beginTime datetime,
    b_endTime datetime,
    b_usid int default 0
)
~
CREATE TABLE da_hotSearchKey (
    h_id int identity(1,1) primary key,
    h_keyName nvarchar(200) default '',
    h_keyName2 nvarchar(200) default '',
    h_page nvarchar(50) default '',
    h_myid int default 0,
    h_link nvarchar(500) default '',
    h_link2 nvarchar(500) default '',
    h_endTime datetime
)
~
CREATE TABLE da_FriendsLinks (
    f_id int identity(1,1) primary key,
    f_LinkName nvarchar(100) default '',
    f_LinkUrl nvarchar(500) default '',
    f_myid int default 0,
    f_explain nvarchar(500) default '',
    f_IfIndex char(1) default '0',
    f_cityid int default 1,
    f_logo nvarchar(500) default '',
    f_linkType bit default 0
)
~
CREATE TABLE da_qn_nav (
    d_id int identity(1,1) primary key,
    d_name nvarchar(50) default '',
    d_link nvarchar(500) default '',
    d_link2 nvarchar(500) default '',
    d_navId nvarchar(50) default '',
    d_myid int default 0,
    d_show bit default 1
)
~
CREATE TABLE da_qn_block (
    l_id int identity(1,1) primary key,
    l_Name nvarchar(50) default '',
    l_MoreLink nvarchar(500) default '',
    l_sorts nvarchar(500) default '',
    l_num int default 8,
    l_pageId int default 0
)
~
CREATE TABLE da_taskSortClass (
    t_id int identity(1,1) primary key,
    t_className nvarchar(50) default '',
    t_myid int default 0,
    t_logo nvarchar(500) default '',
    t_suggest bit default 0,
    t_suggest2 bit default 0
)
~
CREATE TABLE da_taskSort (
    t_id int identity(1,1) primary key,
    t_name nvarchar(50) default '',
    t_myid int default 0,
    t_classId int default 0,
    t_logo nvarchar(500) default '',
    t_pic nvarchar(500) default '',
    t_color nvarchar(20) default '',
    t_suggest bit default 0,
    t_suggest2 bit default 0,
    t_show bit default 1
)
~
CREATE TABLE da_pro (
    p_id int identity(1,1) primary key,
    p_title nvarchar(200) default '',
    p_titleShort nvarchar(100) default '',
    p_bigId int default 0,
    p_smlId int default 0,
    p_classId int default 0,
    p_userId int default 0,
    p_hits int default 0,
    p_info ntext default '',
    p_city int default 1,
    p_money float default 0,
    p_yuanjia float default 0,
    p_yhjPrice float default 0,
    p_youfeiSn float default 0,
    p_youfeiSw float default 0,
    p_addTime datetime default (getdate()),
    p_endTime datetime default (getdate()),
    p_myid int default 0,
    p_suggest char(1) default '0',
    p_shopSuggset bit default 0,
    p_imgs nvarchar(1000) default '',
    p_bigImg nvarchar(1000) default '',
    p_kucun int default 0,
    p_link nvarchar(1000) default '',
    p_type char(1) default '0',
    p_online char(1) default '0',
    p_why nvarchar(500) default '',
    p_show bit default 1,
    p_tuanWeb nvarchar(100) default '',
    p_delete bit default 0
)
~
CREATE TABLE da_tskMsg (
    t_id int identity(1,1) primary key,
    t_userId int default 0,
    t_tskId int default 0,
    t_title nvarchar(200) default '',
    t_info nvarchar(2000) default '',
    t_score int default 0,
    t_addtime datetime default (getdate()),
    t_reply nvarchar(2000) default '',
    t_replyTime datetime
)
~
CREATE TABLE da_shopProKinds (
    s_id int identity(1,1) primary key,
    s_name nvarchar(50) default '',
    s_userId int default 0,
    s_proId nvarchar(200) default ''
)
~
CREATE TABLE da_shopLink (
    s_id int identity(1,1) primary key,
    s_linkTitle nvarchar(100) default '',
    s_linkUrl nvarchar(500) default '',
    s_userId int default 0
)
~
CREATE TABLE da_shopads (
    s_id int identity(1,1) primary key,
    s_title nvarchar(200) default '',
    s_pic nvarchar(500) default '',
    s_userid int default 0,
    s_linkUrl nvarchar(500) default ''
)
~
CREATE TABLE da_shopBook (
    s_id int identity(1,1) primary key,
    s_ownerId int default 0,
    s_writeUserid int default 0,
    s_info nvarchar(2000) default '',
    s_time datetime default (getdate()),
    s_reply nvarchar(2000) default '',
    s_replyTime datetime
)
~
CREATE TABLE da_taoShop (
    s_id int identity(1,1) primary key,
    s_shopName nvarchar(200) default '',
    s_shopInfo nvarchar(2000) default '',
    s_shopImg nvarchar(500) default '',
    s_shopLink nvarchar(1000) default '',
    s_shopDenji nvarchar(50) default '',
    s_type char(1) default '0',
    s_usid int default 0
)
~
CREATE TABLE da_bbsInfo (
    a_id int identity(1,1) primary key,
    a_uid int default 0,
    a_title nvarchar(200) default '',
    a_content ntext default '',
    a_time datetime default (getdate()),
    a_myid int default 0,
    a_delete bit default 0,
    a_online bit default 0,
    a_suggest bit default 0,
    a_hits int default 0
)
~
CREATE TABLE da_bbsReply (
    b_id int identity(1,1) primary key,
    b_usid int default 0,
    b_aid int default 0,
    b_content ntext default '',
    b_time datetime default (getdate()),
    b_delete bit default 0,
    b_online bit default 0
)
~
CREATE TABLE da_sell (
    c_id int identity(1,1) primary key,
    c_title nvarchar(200) default '',
    c_price float default 0,
    c_viewAddress nvarchar(500) default '',
    c_download nvarchar(500) default ''
)
~
CREATE TABLE da_buy (
    b_id int identity(1,1) primary key,
    b_sell_id int default 0,
    b_user_id int default 0,
    b_time datetime default (getdate()),
    b_delete bit default 0
)
~
CREATE TABLE da_zenzfuwu (
    a_id int identity(1,1) primary key,
    a_title nvarchar(200) default '',
    a_position nvarchar(100) default '',
    a_num int default 0,
    a_size nvarchar(50) default '',
    a_daytotal float default 0,
    a_myid int default 0,
    a_type nvarchar(50) default '',
    a_leixin nvarchar(50) default ''
)
~
CREATE TABLE da_buyService (
    b_id int identity(1,1) primary key,
    b_usid int default 0,
    b_aid int default 0,
    b_buyDays int default 0,
    b_buyTime datetime default (getdate())
)
~
CREATE TABLE tuanSite (
    tw_id int identity(1,1) primary key,
    tw_siteName nvarchar(100) default '',
    tw_siteLink nvarchar(500) default '',
    tw_Logo nvarchar(500) default '',
    tw_city nvarchar(50) default '',
    tw_hits int default 0,
    tw_QQ nvarchar(50) default '',
    tw_txt nvarchar(2000) default '',
    tw_addtime datetime default (getdate())
)
~
CREATE TABLE tuanPro (
    t_id int identity(1,1) primary key,
    t_name nvarchar(500) default '',
    t_TuanWeb nvarchar(100) default '',
    t_city nvarchar(50) default '',
    t_imgs nvarchar(1000) default '',
    t_contents ntext default '',
    t_money float default 0,
    t_yuanjia float default 0,
    t_zhekou float default 0,
    t_hits int default 0,
    t_selloutTimes int default 0,
    t_user nvarchar(50) default ''
)
~
insert into province (code,name) values ('430000',N'湖南省')
~
insert into city (code,strName,FID) values ('430100',N'长沙市','430000')
~
insert into area (code,strName,FID) values ('430102',N'芙蓉区','430100')
~
insert into area (code,strName,FID) values ('430103',N'天心区','430100')
~
insert into area (code,strName,FID) values ('430104',N'岳麓区','430100')
~
insert into area (code,strName,FID) values ('430105',N'开福区','430100')
~
insert into area (code,strName,FID) values ('430111',N'雨花区','430100')
~
insert into area (code,strName,FID) values ('430112',N'望城区','430100')
~
insert into area (code,strName,FID) values ('430121',N'长沙县','430100')
~
insert into area (code,strName,FID) values ('430124',N'宁乡县','430100')
~
insert into area (code,strName,FID) values ('430181',N'浏阳市','430100')
~
insert into da_CitySite (c_CityName,c_AddTime,c_working,c_myid,c_linkUrl) values (N'长沙',getdate(),1,1,'')
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'首页','/','/','index',1,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'时尚女装','/nuzhuang/default.aspx','/nuzhuang/default.aspx','nuzhuang',2,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'饰品鞋包','/shipinxiebao/default.aspx','/shipinxiebao/default.aspx','shipinxiebao',3,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'美容护肤','/meirong/index.aspx','/meirong/index.aspx','meirong',4,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'美食','/meishi/default.aspx','/meishi/default.aspx','meishi',5,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'名店','/mingdian/default.aspx','/mingdian/default.aspx','mingdian',6,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'皇冠店','/huangguang/default.aspx','/huangguang/default.aspx','huangguang',7,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'女装频道','/nzpindao/default.aspx','/nzpindao/default.aspx','nzpindao',8,1)
~
insert into da_qn_nav (d_name,d_link,d_link2,d_navId,d_myid,d_show) values (N'母婴','/muying/index.aspx','/muying/index.aspx','muying',9,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'时尚女装','/pro/list.aspx','',8,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'潮流鞋包','/pro/list.aspx','',8,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'包包推荐','/pro/list.aspx','',8,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'美容护肤','/pro/list.aspx','',8,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'香水彩妆','/pro/list.aspx','',8,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'精美饰品','/pro/list.aspx','',8,1)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'时尚女装','/pro/list.aspx','',8,2)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'连衣裙','/pro/list.aspx','',8,2)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'长袖衬衫','/pro/list.aspx','',8,2)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'精致皮装','/pro/list.aspx','',8,2)
~
insert into da_qn_block (l_Name,l_MoreLink,l_sorts,l_num,l_pageId) values (N'职业正装','/pro/list.aspx','',8,2)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'热门活动','/',1,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'网站公告','/service/siteNote.aspx',2,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'网站动态','/service/shopNews.aspx',3,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'服饰资讯','/service/hyNote.aspx',4,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'流行饰品','/service/payNote.aspx',5,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'鞋包资讯','/service/default.aspx',6,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'其他资讯','/service/shoeNews.aspx',7,1)
~
insert into da_NewsClass (n_ClassName,n_url,n_myid,n_show) values (N'其他新闻','/service/otherNews.aspx',8,1)
~
insert into da_other (o_memberAgreement,o_forbidRegWords,o_footerInfo) values ('','','')
~
insert into da_notice (n_txt,n_date,n_scroll) values ('',getdate(),0)
~
insert into da_PostOffice (p_user,p_pwd,p_url) values ('','','')
~
