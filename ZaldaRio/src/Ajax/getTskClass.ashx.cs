/*
 * Answers an AJAX request with task categories as plain text. The optional id and type request
 * values go to taskSortBll.getList, and each result row's first two columns are written as a
 * value|text pair, with pairs separated by $. A request with no parameters at all gets a fixed
 * refusal message instead.
 */
using System.Web;
using System.Data;
using BririRia;
using PelnolorBll;
using gum;

namespace Ajax
{
    /// <summary>
    /// 获取任务分类
    /// </summary>
    public class getTskClass : IHttpHandler
    {
        taskSortBll tsBll = new taskSortBll();
        DataTable dt = null;

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.Params.Count > 0)
            {
                string id = string.Empty;
                string type = string.Empty;
                if (context.Request["id"] != null)
                {
                    id = context.Request["id"];
                }
                if (context.Request["type"] != null)
                {
                    type = context.Request["type"];
                }
                dt = tsBll.getList(id,type);
                string text = string.Empty;
                foreach (DataRow r in dt.Rows)
                {
                    // Example: rows (1,A) and (2,B) build "$1|A$2|B", and the leading separator is
                    // removed below.
                    text += "$" + r.ItemArray[0].ToString() + "|" + r.ItemArray[1].ToString(); 
                }
                if (text.Length > 0)
                {
                    // Drops the leading $ only when at least one row was written, so an empty
                    // result sends an empty body.
                    text = text.Substring(1);
                }

                context.Response.Write(text);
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
