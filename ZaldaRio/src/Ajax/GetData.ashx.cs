/*
 * Answers a request with a city list as plain text. It reads the optional "id" and "type"
 * parameters, asks cityBll for a DataTable, and joins each row's first two columns into
 * "value|text" pairs separated by "$". A request with no parameters at all gets a fixed refusal
 * message instead.
 */
using System.Data;
using System.Web;
using PelnolorBll;

namespace Ajax
{
    public class GetData : IHttpHandler
    {
        cityBll ctyBll = new cityBll();
        DataTable dt = null;
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.Params.Count > 0)
            {
                string cityId = string.Empty;
                string type = string.Empty;
                if (context.Request["id"] != null)
                {
                    cityId = context.Request["id"];
                }
                if (context.Request["type"] != null)
                {
                    type = context.Request["type"];
                }
                dt = ctyBll.getCityList(cityId, type);
                string txt = string.Empty;
                foreach (DataRow dr in dt.Rows)
                {
                    // Every pair gets a leading "$", so rows (1,A) and (2,B) build "$1|A$2|B".
                    txt = txt + "$" + dr.ItemArray[0].ToString() + "|" + dr.ItemArray[1].ToString();
                }
                if (txt.Length > 0)
                {
                    // Dropping the first character turns "$1|A$2|B" into "1|A$2|B". With no rows
                    // the text stays empty.
                    txt = txt.Substring(1);
                }
                context.Response.Write(txt);
                context.Response.End();
            }
            else
            {
                context.Response.Write("禁止非法访问此页面!");
                context.Response.End();
            }
        }

        public bool IsReusable
        {
            get
            {
                return true;
            }
        }
    }
}
