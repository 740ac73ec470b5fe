/*
 * Makes a four-character value on the first request, stores it in session under "Vnumber", and
 * passes it with this page to ValidateNumber.CreateValidateGraphic for output.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// 验证码类的调用页面
/// </summary>
public class images : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            getNum();
        }
    }

    protected void getNum()
    {
        ValidateNumber num = new ValidateNumber();

        string strNumber = num.CreateValidateNumber(4);

        Session["Vnumber"] = strNumber;

        num.CreateValidateGraphic(this, strNumber);

        // When the value stored in session is empty, generation, storing and output all run again
        // recursively.
        if (String.IsNullOrEmpty(Session["Vnumber"].ToString()))
        {
            getNum();
        }
    }
}
