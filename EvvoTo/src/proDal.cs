/*
 * Maps rows of the da_pro table to and from proMdl objects and DataTables. Every query is built as
 * SQL text plus a SqlParameter list and passed to a ConFile instance. Writes go through con.updata
 * and counts through con.CountData. Single-row reads walk a reader from con.dr into proMdl, and
 * list reads take a named table from the DataSet that con.ds or con.ds2 returns. Most methods
 * overwrite the shared strCon before running, and comma-separated id strings become "in (...)"
 * lists through inParams. Removal is a soft delete that marks rows with p_delete=1, and insert2
 * later reuses such a row instead of adding a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using BririRia;

namespace EvvoTo
{
 /// <summary>
 /// Groups every da_pro read and write; apart from the scratch fields below, the methods keep no
 /// state between calls.
 /// </summary>
 public   class proDal
    {
     /// <summary>
     /// This is a field, not a local, so the SQL text of a call stays here after it returns until
     /// the next call replaces it.
     /// </summary>
     private string strCon = "";  ///sql语句
     /// <summary>
     /// Holds the DataSet last returned by con.ds or con.ds2; list methods return one named table
     /// from it, "tskLst" or "adslist".
     /// </summary>
     private DataSet dds = null; ///数据集
     /// <summary>
     /// Shared reader used by getInfoTj and both getInfo overloads, which close and dispose it
     /// after walking their rows.
     /// </summary>
     private SqlDataReader ddr = null;

     /// <summary>
     /// One ConFile per proDal instance; every statement in this class runs through it.
     /// </summary>
     private ConFile con = new ConFile();

     /// <summary>
     /// 把逗号分隔的编号转换为参数
     /// </summary>
     /// <param name="ids"></param>
     /// <param name="list"></param>
     /// <returns></returns>
     private string inParams(string ids, List<SqlParameter> list)
     {
         List<string> names = new List<string>();
         // A null or empty string skips the loop entirely, leaving names empty and sending the
         // method to its "null" result.
         if (!string.IsNullOrEmpty(ids))
         {
             foreach (string s in ids.Split(','))
             {
                 int n;
                 // Each token is trimmed before parsing, so spaces around commas are allowed; a
                 // token int.TryParse rejects is dropped without an error.
                 if (int.TryParse(s.Trim(), out n))
                 {
                     // Names come from names.Count, not from the token's position, so skipped
                     // tokens leave no gaps. Numbering restarts at @inId0 on each call, so it must
                     // run at most once per parameter list; every caller here does that.
                     string name = "@inId" + names.Count;
                     names.Add(name);
                     list.Add(new SqlParameter(name, n));
                 }
             }
         }
         return names.Count > 0 ? string.Join(",", names) : "null";
     }

     /// <summary>
     /// 插入信息
     /// </summary>
     /// <param name="pmdl"></param>
     public int insert(proMdl pmdl)
     {
         strCon = "insert into da_pro " +
                     "(p_title,p_titleShort,p_bigId,p_smlId,p_userId,p_hits,p_info,p_city,p_money,p_yuanjia,p_yhjPrice,p_addTime,p_endTime,p_myid,p_suggest,p_imgs,p_bigImg,p_kucun,p_link,p_type,p_online,p_show,p_tuanWeb,p_delete,p_classId,p_youfeiSn,p_youfeiSw) " +
                     "values " +
                     "(@title,@shortTitle,@bigId,@smlId,@usid,@hits,@info,@city,@pmoney,@yuanjia,@yhjPrice,@addTime,@endTime,@myid,@suggest,@imgs,@bigImg,@kucun,@plink,@ptype,@online,@tshow,@tuanWeb,@pdelete,@classid,@snyf,@swyf)";
                 // SqlClient binds text-command parameters by name, so the order of this list does
                 // not have to follow the column order.
                 List<SqlParameter> list = new List<SqlParameter>();
                 list.Add(new SqlParameter("@title", pmdl.strTitle));
                 list.Add(new SqlParameter("@shortTitle", pmdl.strShortTitle));
                 list.Add(new SqlParameter("@bigId", pmdl.bigId));
                 list.Add(new SqlParameter("@smlId", pmdl.smlId));
                 list.Add(new SqlParameter("@usid", pmdl.usid));
                 list.Add(new SqlParameter("@hits", pmdl.hits));
                 list.Add(new SqlParameter("@info", pmdl.info));
                 list.Add(new SqlParameter("@city", pmdl.cityId));
                 list.Add(new SqlParameter("@pmoney", pmdl.fltMny));
                 list.Add(new SqlParameter("@yuanjia", pmdl.fltYuanjia));
                 list.Add(new SqlParameter("@yhjPrice", pmdl.fltYhjPrice));
                 // The add and end times come from the model as given; unlike updateSxj, nothing
                 // here reads the clock.
                 list.Add(new SqlParameter("@addTime", pmdl.dtAddtime));
                 list.Add(new SqlParameter("@endTime", pmdl.dtEndtime));
                 list.Add(new SqlParameter("@myid", pmdl.intMyid));
                 list.Add(new SqlParameter("@suggest", pmdl.chrSuggest));
                 list.Add(new SqlParameter("@imgs", pmdl.strImg));
                 list.Add(new SqlParameter("@bigImg", pmdl.strBigImg));
                 list.Add(new SqlParameter("@kucun", pmdl.intKucun));
                 list.Add(new SqlParameter("@plink", pmdl.strLink));
                 list.Add(new SqlParameter("@ptype", pmdl.chrType));
                 list.Add(new SqlParameter("@online", pmdl.chrOnline));
                 list.Add(new SqlParameter("@tshow", pmdl.blShow));
                 list.Add(new SqlParameter("@tuanWeb", pmdl.strTuanName));
                 list.Add(new SqlParameter("@pdelete", pmdl.blDelete));
                 list.Add(new SqlParameter("@classid", pmdl.intClassid));
                 list.Add(new SqlParameter("@snyf", pmdl.fltShennui));
                 list.Add(new SqlParameter("@swyf", pmdl.fltShengwai));
                 return con.updata(strCon, list);
         
     }
     /// <summary>
     /// 插入信息
     /// </summary>
     /// <param name="pmdl"></param>
     public int insert2(proMdl pmdl)
     {
         strCon = "update da_pro set p_title=@title,p_titleShort=@shortTitle,p_bigId=@bigId,p_smlId=@smlId,p_userId=@usid,p_hits=@hits,p_info=@info,p_city=@city,p_money=@pmoney,p_yuanjia=@yuanjia,p_yhjPrice=@yhjPrice,\r\n"+
                    "p_addTime=@addtime,p_endTime=@endtime,p_myid=@myid,p_imgs=@imgs,p_bigImg=@bigImg,p_kucun=@kucun,p_link=@plink,p_type=@ptype,p_show=@tshow,p_tuanWeb=@tuanWeb,p_delete=@pdelete,p_online=@ponline,p_classId=@classid,p_youfeiSn=@snyf,p_youfeiSw=@swyf where p_id=(select top 1 p_id from da_pro where p_delete=1)";
                 List<SqlParameter> list = new List<SqlParameter>();
                 list.Add(new SqlParameter("@title", pmdl.strTitle));
                 list.Add(new SqlParameter("@shortTitle", pmdl.strShortTitle));
                 list.Add(new SqlParameter("@bigId", pmdl.bigId));
                 list.Add(new SqlParameter("@smlId", pmdl.smlId));
                 list.Add(new SqlParameter("@usid", pmdl.usid));
                 list.Add(new SqlParameter("@hits", pmdl.hits));
                 list.Add(new SqlParameter("@info", pmdl.info));
                 list.Add(new SqlParameter("@city", pmdl.cityId));
                 list.Add(new SqlParameter("@pmoney", pmdl.fltMny));
                 list.Add(new SqlParameter("@yuanjia", pmdl.fltYuanjia));
                 list.Add(new SqlParameter("@yhjPrice", pmdl.fltYhjPrice));
                 list.Add(new SqlParameter("@addTime", pmdl.dtAddtime));
                 list.Add(new SqlParameter("@endTime", pmdl.dtEndtime));
                 list.Add(new SqlParameter("@myid", pmdl.intMyid));
                 list.Add(new SqlParameter("@imgs", pmdl.strImg));
                 list.Add(new SqlParameter("@bigImg", pmdl.strBigImg));
                 list.Add(new SqlParameter("@kucun", pmdl.intKucun));
                 list.Add(new SqlParameter("@plink", pmdl.strLink));
                 list.Add(new SqlParameter("@ptype", pmdl.chrType));
                 list.Add(new SqlParameter("@tshow", pmdl.blShow));
                 list.Add(new SqlParameter("@tuanWeb", pmdl.strTuanName));
                 // Writing blDelete here decides whether the reused row stays among the p_delete=1
                 // rows that insert2 and count() look at.
                 list.Add(new SqlParameter("@pdelete", pmdl.blDelete));
                 list.Add(new SqlParameter("@ponline", pmdl.chrOnline));
                 list.Add(new SqlParameter("@classid", pmdl.intClassid));
                 list.Add(new SqlParameter("@snyf", pmdl.fltShennui));
                 list.Add(new SqlParameter("@swyf", pmdl.fltShengwai));
                 return con.updata(strCon, list);
     }

     /// <summary>
     /// 修改信息
     /// </summary>
     /// <param name="pmdl"></param>
     /// <param name="id"></param>
     /// <returns></returns>
     public int modify(proMdl pmdl,int id)
     {
         strCon = "update da_pro set p_title=@title,p_titleShort=@shortTitle,p_bigId=@bigId,p_smlId=@smlId, \r\n" +
                        "p_info=@info,p_money=@pmoney,p_yuanjia=@yuanjia,p_yhjPrice=@yhjPrice,p_myid=@myid,p_imgs=@imgs,p_bigImg=@bigImg,p_kucun=@kucun,p_link=@plink,p_type=@ptype,p_tuanWeb=@tuanWeb,p_online=@ponline,p_classId=@classid,p_youfeiSn=@snyf,p_youfeiSw=@swyf,p_hits=@hits where p_id=@id";
                 List<SqlParameter> list = new List<SqlParameter>();
                 list.Add(new SqlParameter("@title", pmdl.strTitle));
                 list.Add(new SqlParameter("@shortTitle", pmdl.strShortTitle));
                 list.Add(new SqlParameter("@bigId", pmdl.bigId));
                 list.Add(new SqlParameter("@smlId", pmdl.smlId));
                 list.Add(new SqlParameter("@info", pmdl.info));
                 list.Add(new SqlParameter("@pmoney", pmdl.fltMny));
                 list.Add(new SqlParameter("@yuanjia", pmdl.fltYuanjia));
                 list.Add(new SqlParameter("@yhjPrice", pmdl.fltYhjPrice));
                 list.Add(new SqlParameter("@myid", pmdl.intMyid));
                 list.Add(new SqlParameter("@imgs", pmdl.strImg));
                 list.Add(new SqlParameter("@bigImg", pmdl.strBigImg));
                 list.Add(new SqlParameter("@kucun", pmdl.intKucun));
                 list.Add(new SqlParameter("@plink", pmdl.strLink));
                 list.Add(new SqlParameter("@ptype", pmdl.chrType));
                 list.Add(new SqlParameter("@tuanWeb", pmdl.strTuanName));
                 list.Add(new SqlParameter("@ponline", pmdl.chrOnline));
                 list.Add(new SqlParameter("@classid", pmdl.intClassid));
                 list.Add(new SqlParameter("@snyf", pmdl.fltShennui));
                 list.Add(new SqlParameter("@swyf", pmdl.fltShengwai));
                 list.Add(new SqlParameter("@hits", pmdl.hits));
                 
                 // @id comes from the argument, not from pmdl.id, which this method never reads.
                 list.Add(new SqlParameter("@id", id));
                 return con.updata(strCon, list);
     }
     /// <summary>
     /// 修改信息
     /// </summary>
     /// <param name="pmdl"></param>
     /// <param name="id"></param>
     /// <returns></returns>
     public int modify(proMdl pmdl, int id,string strType)
     {
                 List<SqlParameter> list = new List<SqlParameter>();
                 switch (strType)
                 {
                     case "shenghe":
                         // The p_online status and its p_why reason are written in one statement,
                         // so they are always stored together.
                         strCon = "update da_pro set p_online=@online,p_why=@pWhy where p_id=@id";
                         list.Add(new SqlParameter("@online", pmdl.chrOnline));
                         list.Add(new SqlParameter("@pWhy", pmdl.strWhy));
                         break;
                     case "suggest":
                         strCon = "update da_pro set p_suggest=@suggest where p_id=@id";
                         list.Add(new SqlParameter("@suggest", pmdl.chrSuggest));
                         break;
                     case "adHits":
                         strCon = "update da_pro set p_hits=@phits where p_id=@id";
                         list.Add(new SqlParameter("@phits", pmdl.hits));
                         break;
                 }
                 // Every branch's statement filters on p_id=@id, so the parameter is added once
                 // after the switch.
                 list.Add(new SqlParameter("@id", id));
                 return con.updata(strCon, list);
     }
     /// <summary>
     /// 修改时间
     /// </summary>
     /// <param name="blsxj"></param>
     /// <param name="jid"></param>
     /// <returns></returns>
     public int updateSxj(bool blsxj,int jid)
     {
        DateTime nw= DateTime.Now.AddDays(7);
         strCon = "update da_pro set p_show=@tshow,p_endTime=@endtime where p_id=@id";
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@tshow", blsxj));
         list.Add(new SqlParameter("@endtime", nw));
         list.Add(new SqlParameter("@id", jid));
         return con.updata(strCon, list);


     }
     /// <summary>
     /// 获取活动信息
     /// </summary>
     /// <param name="strType"></param>
     /// <returns></returns>
     public proMdl getInfoTj(string strType)
     {
         proMdl pmdl = new proMdl();
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "index":
                 strCon = "select top 1 p_title,p_yuanjia,p_money,p_imgs,p_id from da_pro where p_suggest='2'";
                 break;
             case "nuzhuang":
                 strCon = "select top 1 p_title,p_yuanjia,p_money,p_imgs,p_id from da_pro where p_suggest='4'";
                 break;
         }
         // The reader goes into the shared ddr field, and it is closed and disposed right after
         // the loop.
         ddr = con.dr(strCon, list);
         // "top 1" means this loop runs at most once.
         while (ddr.Read())
         {
             pmdl.strTitle = ddr["p_title"].ToString();
             pmdl.fltYuanjia = float.Parse(ddr["p_yuanjia"].ToString());
             pmdl.fltMny = float.Parse(ddr["p_money"].ToString());
             pmdl.strImg = ddr["p_imgs"].ToString();
             pmdl.id = int.Parse(ddr["p_id"].ToString());
         }
         ddr.Close();
         ddr.Dispose();
         return pmdl;
     }
     /// <summary>
     /// 修改信息
     /// </summary>
     /// <param name="blsxj"></param>
     /// <param name="jid"></param>
     /// <returns></returns>
     public int updateShopTj(bool blsxj, int jid)
     {
         strCon = "update da_pro set p_shopSuggset=@tshow where p_id=@id";
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@tshow", blsxj));
         list.Add(new SqlParameter("@id", jid));
         return con.updata(strCon, list);
     }
     /// <summary>
     /// 删除信息
     /// </summary>
     /// <param name="id"></param>
     /// <returns></returns>
     public int delete(int id)
     {
         strCon = "update da_pro set p_userId=0,p_online=0,p_show=0,p_delete=1 where p_id=@id";
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@id", id));
         return con.updata(strCon, list);
     }
     /// <summary>
     /// 删除信息
     /// </summary>
     /// <param name="id"></param>
     /// <returns></returns>
     public int delete(string id)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         strCon = string.Format("update da_pro set p_userId=0,p_online=0,p_show=0,p_delete=1 where p_id in ({0})", inParams(id, list));
         return con.updata(strCon, list);
     }
     /// <summary>
     /// 总条数
     /// </summary>
     /// <returns></returns>
     public int count()
     {
         strCon = "select Count(*) from da_pro where p_delete=1";
         List<SqlParameter> list = new List<SqlParameter>();
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 总条数
     /// </summary>
     /// <returns></returns>
     public int count(int pid,int uid)
     {
         strCon = "select Count(*) from da_pro where p_id=@pid and p_userId=@uid and p_online<>1";
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@pid",pid));
         list.Add(new SqlParameter("@uid",uid));
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 总条数
     /// </summary>
     /// <returns></returns>
     public int count2(int usid,int kndid)
     {
         strCon = "select Count(*) from da_pro where p_userId=@usid and p_classId=@kndid";
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@usid", usid));
         list.Add(new SqlParameter("@kndid", kndid));
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 总条数
     /// </summary>
     /// <returns></returns>
     public int count2(string strLink)
     {
         strCon = "select Count(*) from da_pro where charindex(@plink,p_link)>0";
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@plink",strLink));
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 总条数
     /// </summary>
     /// <param name="uid"></param>
     /// <param name="strType">pro/yhj</param>
     /// <returns></returns>
     public int count(int uid,string strType)
     {
         switch (strType)
         {
             case "pro":
                 strCon = "select Count(*) from da_pro where p_userId=@uid";
                 break;
             case "yhj":
             default:
                 strCon = "select Count(*) from da_pro where p_type='0' and p_userId=@uid";
                 break;
             case "bigidYhj":
                 strCon = "select Count(*) from da_pro where p_type='0' and p_online='1' and p_delete=0 and p_show=1 and p_bigId=@uid";
                 break;
             case "bigidpro":
                 strCon = "select Count(*) from da_pro where p_type<>'0' and p_online='1' and p_delete=0 and p_show=1 and p_bigId=@uid";
                 break;
         }
         List<SqlParameter> list = new List<SqlParameter>();
         list.Add(new SqlParameter("@uid", uid));
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 总条数
     /// </summary>
     /// <param name="strType"></param>
     /// <returns></returns>
     public int count(string strType)
     {
        
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "allYhj":
                 strCon = "select Count(*) from da_pro where p_type='0' and p_delete=0 and p_show=1";
                 break;
             case "allxjYhj":
                 strCon = "select Count(*) from da_pro where p_type='0' and p_delete=0 and p_show=0";
                 break;
             case "daishenYhj":
                 strCon = "select Count(*) from da_pro where p_type='0' and p_online='0' and p_delete=0 and p_show=1";
                 break;
             // The matching list keys in getList(string,string) are spelled "notPassYhj" and
             // "notPassPro", so counts and lists for the same filter use different strings.
             case "YhjNotPass":
                 strCon = "select Count(*) from da_pro where p_type='0' and p_online='2' and p_delete=0 and p_show=1";
                 break;
             case "allPro":
                 strCon = "select Count(*) from da_pro where p_type='1' and p_delete=0 and p_show=1";
                 break;
             case "allXjPro":
                 strCon = "select Count(*) from da_pro where p_type='1' and p_delete=0 and p_show=0";
                 break;
             case "daishenPro":
                 strCon = "select Count(*) from da_pro where p_type='1' and p_online='0' and p_delete=0 and p_show=1";
                 break;
             case "ProNotPass":
                 strCon = "select Count(*) from da_pro where p_type='1' and p_online='2' and p_delete=0 and p_show=1";
                 break;
             // This count tests p_type='2' and p_show=1, while getList's "allgetPro" case tests
             // neither.
             case "allgetPro":
                 strCon = "select Count(*) from da_pro where p_type='2' and p_delete=0 and p_show=1";
                 break;
             case "allgetXjPro":
                 strCon = "select Count(*) from da_pro where p_type='2' and p_delete=0 and p_show=0";
                 break;
         }
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 获取列表
     /// </summary>
     /// <param name="intType"></param>
     /// <param name="strKey"></param>
     /// <returns></returns>
     public DataTable getList(string intType,string strKey)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         switch (intType)
         {
             case "allYhj":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='0' and p_show=1 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "allxjYhj":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='0' and p_show=0 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "daishenYhj":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='0' and p_online='0' and p_show=1 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "notPassYhj":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='0' and p_online='2' and p_show=1 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "allPro":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='1' and p_show=1 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "allXjPro":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='1' and p_show=0 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "daishenPro":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='1' and p_online='0' and p_show=1 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "notPassPro":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='1' and p_online='2' and p_show=1 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             // Unlike the other cases, this one tests neither p_type nor p_show and does not
             // search p_money. It returns every non-deleted row whose title or short title
             // matches.
             case "allgetPro":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and (p_title like @strkey or p_titleShort like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             case "allgetXjPro":
                 strCon = "select p_title,p_yuanjia,p_money,p_yhjPrice,p_userId,p_addTime,p_endTime,p_id,p_online,p_why,p_suggest,p_bigId,p_smlId from da_pro where p_delete=0 and p_type='2' and p_show=0 and (p_title like @strkey or p_titleShort like @strkey or p_money like @strkey) order by p_endTime desc,p_addTime desc";
                 break;
             // Any unlisted key returns every column of every row, deleted ones included, and the
             // keyword parameter is bound but not referenced.
             default:
                 strCon = "select * from da_pro";
                 break;
         }
         list.Add(new SqlParameter("@strkey", "%"+strKey+"%"));
         // The table name given to con.ds is the one read back on the next line, so both must
         // change together.
         dds = con.ds(strCon, list, "tskLst");
         return dds.Tables["tskLst"];
     }
     /// <summary>
     /// 获取列表
     /// </summary>
     /// <param name="intid"></param>
     /// <returns></returns>
     public DataTable getListFromYh(string intid)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         strCon = string.Format("select * from da_pro where p_id in ({0})", inParams(intid, list));
         dds = con.ds2(strCon, list, "tskLst");
         return dds.Tables["tskLst"];
     }
     /// <summary>
     /// 获取列表
     /// </summary>
     /// <param name="strType"></param>
     /// <param name="strKey"></param>
     /// <param name="bigid"></param>
     /// <param name="smlid"></param>
     /// <param name="strOrder"></param>
     /// <param name="intBgnNum"></param>
     /// <param name="intEndNum"></param>
     /// <returns></returns>
     public DataTable getLstList(string strType, string strKey, int bigid, int smlid,string strOrder,float intBgnNum,float intEndNum)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         strCon = "select p_title,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id,p_endtime from da_pro where p_delete<>1 and p_show=1 and p_online='1'";
         // Only the exact string "yhj" selects type '0'; any other value, including null, keeps
         // types '1' and '2'.
         if (strType == "yhj")
         {
             strCon += " and p_type='0'";
         }
         else
         {
             strCon += " and (p_type='1' or p_type='2')";
         }
         if (bigid != 0)
         {
             strCon += " and p_bigId=@bigid";
             list.Add(new SqlParameter("@bigid", bigid));
         }
         if (smlid != 0)
         {
             strCon += " and p_smlId=@smlid";
             list.Add(new SqlParameter("@smlid", smlid));
         }
         // Only p_title is searched here, unlike getList(string,string), which also searches the
         // short title and price.
         if (!string.IsNullOrEmpty(strKey))
         {
             strCon += " and p_title like @strkey";
             list.Add(new SqlParameter("@strkey", "%"+strKey+"%"));
         }
         // Price bounds are exclusive, and a bound of 0 is skipped. With intBgnNum 50 and
         // intEndNum 200, only prices strictly between 50 and 200 pass. With 0 and 200, every
         // price below 200 passes.
         if (intBgnNum != 0)
         {
             strCon += " and p_money>@intNum2";
             list.Add(new SqlParameter("@intNum2",intBgnNum));
         }
         if (intEndNum != 0)
         {
             strCon += " and p_money<@intNum";
             list.Add(new SqlParameter("@intNum", intEndNum));
         }
         // An unknown or null strOrder adds no "order by", so the database decides the row order.
         switch (strOrder)
         {
             case "byRenqi":
                 strCon += " order by p_hits desc";
                 break;
             case "byBuy":
                 strCon += " order by p_endTime desc,p_addTime desc";
                 break;
             case "byTime":
                 strCon += " order by p_addTime desc";
                 break;
             case "byPrice":
                 strCon += " order by p_money desc";
                 break;
         }
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取总条数
     /// </summary>
     /// <param name="strType"></param>
     /// <param name="strKey"></param>
     /// <returns></returns>
     public int count(string strType, string strKey,int bigid,int smlid,float intBgnNum,float intEndNum)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         strCon = "select Count(p_id) from da_pro where p_delete<>1 and p_show=1 and p_online='1'";
         if (strType == "yhj")
         {
             strCon += " and p_type='0'";
         }
         else
         {
             strCon += " and (p_type='1' or p_type='2')";
         }
         if (bigid != 0)
         {
             strCon += " and p_bigId=@bigid";
             list.Add(new SqlParameter("@bigid", bigid));
         }
         if (smlid != 0)
         {
             strCon += " and p_smlId=@smlid";
             list.Add(new SqlParameter("@smlid", smlid));
         }
         if (!string.IsNullOrEmpty(strKey))
         {
             strCon += " and p_title like @strkey";
             list.Add(new SqlParameter("@strkey", "%"+strKey+"%"));
         }
         // "!(x==0)" is the same test getLstList writes as "x != 0", so both methods skip the same
         // zero bounds.
         if (!(intBgnNum==0))
         {
             strCon += " and p_money>@intNum2";
             list.Add(new SqlParameter("@intNum2", intBgnNum));
         }
         if (!(intEndNum ==0))
         {
             strCon += " and p_money<@intNum";
             list.Add(new SqlParameter("@intNum", intEndNum));
         }
         return con.CountData(strCon, list);
     }
     /// <summary>
     /// 获取列表
     /// </summary>
     /// <param name="usid"></param>
     /// <param name="strType"></param>
     /// <returns></returns>
     public DataTable getList(int usid,string strType)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "showOnline":
                 strCon = "select p_title,p_bigId,p_smlId,p_shopSuggset,p_show,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id,p_online,p_why,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type='0' order by p_endTime desc,p_addTime desc";
                 break;
             // Returns at most four rows flagged through updateShopTj, testing neither p_show nor
             // p_type.
             case "shopTj":
                 strCon = "select top 4 p_title,p_imgs,p_id,p_yuanjia,p_money,p_hits from da_pro where p_userId=@usid and p_delete<>1 and p_online='1' and p_shopSuggset=1 order by p_endTime desc,p_addTime desc";
                 break;
             // Returns the 24 newest online rows of the user, whatever their type or p_show.
             case "shopProLst":
                 strCon = "select top 24 p_title,p_imgs,p_id,p_yuanjia,p_money,p_hits from da_pro where p_userId=@usid and p_delete<>1 and p_online='1' order by p_endTime desc,p_addTime desc";
                 break;
             case "showOnlinePro":
                 strCon = "select p_title,p_imgs,p_yuanjia,p_shopSuggset,p_money,p_bigId,p_smlId,p_show,p_id,p_online,p_why,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_type<>'0' order by p_endTime desc,p_addTime desc";
                 break;
             case "showDown":
                 strCon = "select p_title,p_bigId,p_smlId,p_show,p_id,p_online,p_why,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_show=0 and p_type='0' order by p_endTime desc,p_addTime desc";
                 break;
             case "showDownPro":
                 strCon = "select p_title,p_bigId,p_smlId,p_show,p_id,p_online,p_why,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_show=0 and p_type<>'0' order by p_endTime desc,p_addTime desc";
                 break;
             // The "onlineDown" cases take rows whose p_online is anything but '1', whatever
             // p_show is.
             case "onlineDown":
                 strCon = "select p_title,p_bigId,p_smlId,p_show,p_id,p_online,p_why,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_online<>'1' and p_type='0' order by p_endTime desc,p_addTime desc";
                 break;
             case "onlineDownPro":
                 strCon = "select p_title,p_bigId,p_smlId,p_show,p_id,p_online,p_why,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_online<>'1' and p_type<>'0' order by p_endTime desc,p_addTime desc";
                 break;
         }
         // Every case filters on p_userId=@usid, so the parameter is added once after the switch.
         list.Add(new SqlParameter("@usid", usid));
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取调查列表
     /// </summary>
     /// <param name="strPids"></param>
     /// <returns></returns>
     public DataTable getList(string strPids)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         strCon = string.Format("select p_id,p_title,p_yuanjia,p_money,p_yhjPrice,p_show from da_pro where p_id in ({0})", inParams(strPids, list));
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取类别响应商家
     /// </summary>
     /// <param name="intSmlId"></param>
     /// <param name="intNum"></param>
     /// <returns></returns>
     public DataTable getList2(int intSmlId, int intNum, string strType)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         if (strType == "bigid")
         {
             strCon = "select top " + intNum + " p_title,p_id,p_hits,p_imgs,p_yuanjia,p_money from da_pro where p_bigId=@bigid and p_delete<>1 and p_online='1' order by p_endTime desc,p_addTime desc";
         }
         else
         {
             strCon = "select top " + intNum + " p_title,p_id,p_hits,p_imgs,p_yuanjia,p_money from da_pro where p_smlId=@bigid and p_delete<>1 and p_online='1' order by p_endTime desc,p_addTime desc";
         }
         list.Add(new SqlParameter("@bigid", intSmlId));
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取类别响应商家
     /// </summary>
     /// <param name="intSmlId"></param>
     /// <param name="intNum"></param>
     /// <returns></returns>
     public DataTable getList2(string intSmlId, int intNum)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         if (intSmlId.Length < 1)
         {
             strCon = "select top " + intNum + " p_title,p_id,p_hits,p_imgs,p_yuanjia,p_money from da_pro where p_delete<>1 and p_online='1' order by p_endTime desc,p_addTime desc";
         }
         else
         {
             strCon = string.Format("select top " + intNum + " p_title,p_id,p_hits,p_imgs,p_yuanjia,p_money from da_pro where p_smlId in ({0}) and p_delete<>1 and p_online='1' order by p_endTime desc,p_addTime desc", inParams(intSmlId, list));
         }
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取类别响应商家
     /// </summary>
     /// <param name="usid"></param>
     /// <param name="intNum"></param>
     /// <returns></returns>
     public DataTable getList(int usid, int intNum,string strType)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "yhj":
                 strCon = "select top " + intNum + " p_title,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type='0' order by p_endTime desc,p_addTime desc";
                 break;
             case "pro":
                 if (usid == 0)
                 {
                     strCon = "select top " + intNum + " p_title,p_imgs,p_yuanjia,p_money,p_id from da_pro where p_delete<>1 and p_show=1 and p_online='1' order by p_endTime desc,p_addTime desc";
                 }
                 else
                 {
                     strCon = "select top " + intNum + " p_title,p_imgs,p_yuanjia,p_money,p_id from da_pro where p_userId=@usid and p_delete<>1 and p_online='1' order by p_endTime desc,p_addTime desc";
                 }
                 break;
             case "all":
                 strCon = "select top " + intNum + " p_title,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type='2' order by p_endTime desc,p_addTime desc";
                 break;
             case "rxPro":
                 strCon = "select top " + intNum + " p_title,p_imgs,p_money,p_id,p_hits from da_pro where p_userId=@usid and p_delete<>1 and p_online='1' order by p_hits desc";
                 break;


                  
         }
         // The parameter is added only for a nonzero usid, which fits the usid 0 "pro" text, the
         // one text here that does not use @usid.
         if (usid != 0)
         {
             list.Add(new SqlParameter("@usid", usid));
         }
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }

     /// <summary>
     /// 获取类别响应商家
     /// </summary>
     /// <param name="usid"></param>
     /// <param name="classid"></param>
     /// <returns></returns>
     public DataTable getList3(int usid,int classid, string strType)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "yhj":
                 strCon = "select p_title,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type='0' and p_classId=@classid order by p_endTime desc,p_addTime desc";
                 break;
             case "pro":
                 strCon = "select p_title,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type<>'0' and p_classId=@classid order by p_endTime desc,p_addTime desc";
                 break;
         }
         list.Add(new SqlParameter("@usid", usid));
         list.Add(new SqlParameter("@classid", classid));
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取类别响应商家
     /// </summary>
     /// <param name="usid"></param>
     /// <param name="strKey"></param>
     /// <returns></returns>
     public DataTable getList(int usid, string strKey, string strType)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "showOnline":
                 strCon = "select p_title,p_imgs,p_yuanjia,p_money,p_yhjPrice,p_id,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type='0' and p_title like @strKey order by p_endTime desc,p_addTime desc";
                 break;
             case "showOnlinePro":
                 strCon = "select p_title,p_imgs,p_yuanjia,p_money,p_id,p_endtime from da_pro where p_userId=@usid and p_delete<>1 and p_show=1 and p_online='1' and p_type<>'0' and p_title like @strKey order by p_endTime desc,p_addTime desc";
                 break;
         }
         list.Add(new SqlParameter("@usid", usid));
         list.Add(new SqlParameter("@strkey", "%"+strKey+"%"));
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 根据类型，获取优惠券列表
     /// </summary>
     /// <param name="strType"></param>
     /// <param name="intNum"></param>
     /// <param name="strSorts"></param>
     /// <returns></returns>
     public DataTable getList(string strType, int intNum,string strSorts)
     {
         List<SqlParameter> list = new List<SqlParameter>();
         switch (strType)
         {
             case "indexSgstSsNz":
                 // inParams fills list while string.Format builds the text, so the names in the
                 // clause and the parameters added always agree.
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) and p_suggest='1' order by p_endTime desc,p_addTime desc",inParams(strSorts, list));
                 break;
             case "newNvzhang":
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "nvzhuanJinxuang":
                 strCon = "select top " + intNum + " p_imgs,p_title,p_money,p_id,p_hits,p_userId from da_pro where p_delete<>1 and p_online='1' and p_suggest='3' order by p_endTime desc,p_addTime desc";
                 break;
             case "indexSgstXie"://首页推荐鞋
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) and p_suggest='1' order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "indexSgstBao"://首页推荐包
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) and p_suggest='1' order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "newXieBao"://新发现
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "indexSgstMrff"://首页推荐每日福利
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_yuanjia,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) and p_suggest='1' order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "indexSgstCzxx":///首页推荐超值效果
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_yuanjia,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) and p_suggest='1' order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "indexSgstJmsp":///首页推荐精美饰品
                 strCon = string.Format("select top " + intNum + " p_imgs,p_title,p_yuanjia,p_hits,p_money,p_id from da_pro where p_delete<>1 and p_online='1' and p_smlId in ({0}) and p_suggest='1' order by p_endTime desc,p_addTime desc", inParams(strSorts, list));
                 break;
             case "allpro":
                 // Ignores intNum, orders by p_id descending and joins da_member on p_userId to
                 // add the seller columns. Because it is a left join, a product with no matching
                 // member row still appears, with null member columns.
                 strCon = "select p.p_id,p.p_imgs,p.p_title,p.p_yuanjia,p.p_money,p.p_endTime,u.m_cmyShortName,u.m_userName,u.m_cmyName,u.m_id,u.m_openShop from da_pro as p left join da_member as u on u.m_id=p.p_userId where p.p_delete<>1 and p.p_online='1' and p.p_show=1 and p.p_type<>'0' order by p.p_id desc";
                 break;
             case "yhjIndexSgstYhj"://优惠券首页推荐
                 strCon = "select top " + intNum + " p_imgs,p_title,p_id,p_endtime from da_pro where p_delete<>1 and p_show=1 and p_online='1' and p_type='0' and p_suggest='2' order by p_endTime desc,p_addTime desc";
                 break;
             // Uses the same type '0' filter as the block above but ranks by p_hits instead of end
             // time.
             case "YhjIndexhotYhj"://优惠券首页推荐
                 strCon = "select top " + intNum + " p_imgs,p_title,p_yuanjia,p_money,p_yhjPrice,p_id from da_pro where p_delete<>1 and p_show=1 and p_online='1' and p_type='0' order by p_hits desc";
                 break;
             // Unlisted types return the newest intNum online rows by p_addTime, with no category
             // or p_suggest test.
             default:
                 strCon = "select top " + intNum + " p_imgs,p_title,p_hits,p_money,p_imgs,p_id from da_pro where p_delete<>1 and p_online='1' order by p_addTime desc";
                 break;
         }
         dds = con.ds(strCon, list, "adslist");
         return dds.Tables["adslist"];
     }
     /// <summary>
     /// 获取信息
     /// </summary>
     /// <param name="pid"></param>
     /// <returns></returns>
     public proMdl getInfo(int pid)
     {
         proMdl pdl=new proMdl();
         List<SqlParameter> list = new List<SqlParameter>();
         if (pid == 0)
         {
             strCon = "select top 1 * from da_pro where p_delete<>1 and p_online='1' and (p_bigId=2 or p_bigId=13) and p_suggest='3' order by p_endTime desc,p_addTime desc";
         }
         else
         {
             strCon = "select top 1 * from da_pro where p_id=@pid";
             list.Add(new SqlParameter("@pid", pid));
         }
         try
         {
             ddr = con.dr(strCon, list);

             while (ddr.Read())
             {
                 try
                 {
                     // If the id cannot be parsed, pdl.id keeps whatever value the new proMdl
                     // starts with.
                     pdl.id = int.Parse(ddr["p_id"].ToString());
                 }
                 catch
                 { }

                 pdl.strTitle = ddr["p_title"].ToString();
                 try
                 {
                     pdl.bigId = int.Parse(ddr["p_bigId"].ToString());
                 }
                 catch
                 {
                     pdl.bigId = 0;
                 }
                 try
                 {
                     // A bit column reads back as "True" or "False", which bool.Parse accepts. A
                     // null reads as an empty string, fails to parse and becomes false.
                     pdl.blDelete = bool.Parse(ddr["p_delete"].ToString());
                 }
                 catch
                 {
                     pdl.blDelete = false;
                 }
                 try
                 {
                     pdl.blShow = bool.Parse(ddr["p_show"].ToString());
                 }
                 catch
                 {
                     pdl.blShow = false;
                 }
                 try
                 {
                     // char.Parse needs exactly one character, so an empty (null) column or a
                     // longer value falls back to '0'.
                     pdl.chrOnline = char.Parse(ddr["p_online"].ToString());
                 }
                 catch
                 {
                     pdl.chrOnline = '0';
                 }
                 try
                 {
                     pdl.chrSuggest = char.Parse(ddr["p_suggest"].ToString());
                 }
                 catch
                 {
                     pdl.chrSuggest = '0';
                 }
                 try
                 {
                     pdl.chrType = char.Parse(ddr["p_type"].ToString());
                 }
                 catch
                 {
                     pdl.chrType = '0';
                 }
                 try
                 {
                     // A null price reads as an empty string, which float.Parse rejects, so
                     // missing prices become 0.
                     pdl.fltMny = float.Parse(ddr["p_money"].ToString());
                 }
                 catch
                 {
                     pdl.fltMny = 0;
                 }
                 try
                 {
                     pdl.fltYhjPrice = float.Parse(ddr["p_yhjPrice"].ToString());
                 }
                 catch
                 {
                     pdl.fltYhjPrice = 0;
                 }
                 try
                 {
                     pdl.fltYuanjia = float.Parse(ddr["p_yuanjia"].ToString());
                 }
                 catch
                 {
                     pdl.fltYuanjia = 0;
                 }
                 try
                 {
                     pdl.hits = int.Parse(ddr["p_hits"].ToString());
                 }
                 catch
                 {
                     pdl.hits = 0;
                 }
                 pdl.info = ddr["p_info"].ToString();
                 try
                 {
                     pdl.intKucun = int.Parse(ddr["p_kucun"].ToString());
                 }
                 catch
                 {
                     pdl.intKucun = 0;
                 }
                 try
                 {
                     pdl.intMyid = int.Parse(ddr["p_myid"].ToString());
                 }
                 catch
                 {
                     pdl.intMyid = 0;
                 }
                 try
                 {
                     pdl.smlId = int.Parse(ddr["p_smlId"].ToString());
                 }
                 catch
                 {
                     pdl.smlId = 0;
                 }
                 try
                 {
                     pdl.cityId = int.Parse(ddr["p_city"].ToString());
                 }
                 catch
                 {
                     // A city that cannot be parsed defaults to 1, while the other ids here fall
                     // back to 0.
                     pdl.cityId = 1;
                 }
                 try
                 {
                     pdl.intClassid = int.Parse(ddr["p_classId"].ToString());
                 }
                 catch
                 {
                     pdl.intClassid = 0;
                 }
                 pdl.strImg = ddr["p_imgs"].ToString();
                 pdl.strBigImg = ddr["p_bigImg"].ToString();
                 try
                 {
                     // An end time that is null or cannot be parsed becomes the moment of the
                     // call, not a fixed value.
                     pdl.dtEndtime = DateTime.Parse(ddr["p_endTime"].ToString());
                 }
                 catch
                 {
                     pdl.dtEndtime = DateTime.Now;
                 }
                 pdl.strLink = ddr["p_link"].ToString();
                 pdl.strShortTitle = ddr["p_titleShort"].ToString();
                 pdl.strTitle = ddr["p_title"].ToString();
                 pdl.strTuanName = ddr["p_tuanWeb"].ToString();
                 pdl.strWhy = ddr["p_why"].ToString();
                 try
                 {
                     pdl.usid = int.Parse(ddr["p_userId"].ToString());
                 }
                 catch
                 {
                     pdl.usid = 0;
                 }
                 try
                 {
                     pdl.fltShengwai = float.Parse(ddr["p_youfeiSw"].ToString());
                 }
                 catch
                 {
                     pdl.fltShengwai = 0;
                 }
                 try
                 {
                     pdl.fltShennui = float.Parse(ddr["p_youfeiSn"].ToString());
                 }
                 catch
                 {
                     pdl.fltShennui = 0;
                 }


             }
             ddr.Close();
             ddr.Dispose();
         }
         catch
         {
             // null marks a query or read failure; a missing row is not a failure and returns the
             // unfilled model, so callers must tell these apart.
             pdl = null;
         }
         return pdl;
     }

     /// <summary>
     /// 根据id，获取字段信息
     /// </summary>
     /// <param name="pid"></param>
     /// <param name="strType"></param>
     /// <returns></returns>
     public string getInfo(int pid,string strType)
     {
         string str = "";
         try
         {
             List<SqlParameter> list = new List<SqlParameter>();
             switch (strType)
             {
                 case "img":
                     strCon = "select top 1 p_imgs from da_pro where p_id=@pid";
                     break;
                 case "title":
                     strCon = "select top 1 p_title from da_pro where p_id=@pid";
                     break;
             }

             // Both statements filter on p_id=@pid, so the parameter is added once after the
             // switch.
             list.Add(new SqlParameter("@pid", pid));
             ddr = con.dr(strCon, list);

             while (ddr.Read())
             {
                 // strType is checked again because the column to read depends on which statement
                 // ran.
                 switch (strType)
                 {
                     case "img":
                         str = ddr["p_imgs"].ToString();
                         break;
                     case "title":
                         str = ddr["p_title"].ToString();
                         break;
                 }
             }

         }

         catch { }
         finally
         {
             ddr.Close();
             ddr.Dispose();
         }
         return str;
     }
    }
}
