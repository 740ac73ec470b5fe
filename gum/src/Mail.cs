/*
 * Sends plain-text notification emails over SMTP for the site: a registration welcome, a password
 * reset notice, a confirmation that the mail settings work, and messages with caller-supplied
 * text. Each public method reloads the SMTP settings through pmdal.getInfo and the site settings
 * through gcs2.getInfo into the shared fields, then builds a new SmtpClient and MailMessage, and
 * returns true only when Send completes. Errors while building the client or the message reach the
 * outer catch, which calls JScript.AlertBack and returns false. Errors from Send itself return
 * false with no alert. The last method takes its server and login from its parameters instead of
 * the stored settings.
 */
using System;
using System.Net.Mail;
using System.Text;

public class Mail

{

    /// <summary>
    /// Holds the SMTP settings: url is the host given to SmtpClient, user is both the login and the
    /// From address, and pwd is the password. Each send method overwrites it with pmdal.getInfo.
    /// </summary>
    private BririRia.PostOfficeMdl pmmdl = new BririRia.PostOfficeMdl();

    private EvvoTo.PostOfficeDal pmdal = new EvvoTo.PostOfficeDal();

    gum.GumCitySite2 gcs2 = new gum.GumCitySite2();

    /// <summary>
    /// Site settings: WebName is the sender display name and appears in subjects and bodies, and
    /// domain is quoted in bodies. Each send method reloads it from gcs2.getInfo.
    /// </summary>
    BririRia.configMdl cfgmdl = new BririRia.configMdl();


    /// <summary>

    /// 注册成功以后发送提醒邮件的函数

    /// </summary>

    /// <param name="receiver"></param>

    /// <param name="username"></param>

    /// <param name="password"></param>

    /// <returns></returns>

    public bool Register(string receiver, string username, string password)

    {
        // Both settings objects are loaded before the try, so an exception from either getInfo is
        // not caught here and passes to the caller.
        cfgmdl = gcs2.getInfo();
        pmmdl = pmdal.getInfo();

        try
        {
            // SmtpClient throws on a null or empty host, and that exception lands in the outer
            // catch with the alert, not in the inner one.
            SmtpClient client = new SmtpClient(pmmdl.url);

            // Timeout is in milliseconds, so 60000 lets a send block for up to one minute.
            client.Timeout = 60000;

            client.UseDefaultCredentials = false;

            client.Credentials = new System.Net.NetworkCredential(pmmdl.user, pmmdl.pwd);

            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailMessage mymail = new MailMessage();

            mymail.SubjectEncoding = System.Text.Encoding.UTF8;

            mymail.BodyEncoding = System.Text.Encoding.UTF8;

            // The From address is the SMTP login itself, shown under the site name. An address
            // that MailAddress cannot parse throws FormatException into the outer catch.
            mymail.From = new MailAddress("" + pmmdl.user + "", "" + cfgmdl.WebName + "", System.Text.Encoding.UTF8);

            mymail.To.Add(new MailAddress(receiver, username, System.Text.Encoding.UTF8));

            mymail.IsBodyHtml = false;

            mymail.Subject = "欢迎" + username + "注册成为" + cfgmdl.WebName + "会员！";

            // The body quotes the username and password exactly as passed in, with lines joined by
            // CRLF because the message is plain text.
            mymail.Body = "尊敬的" + username + "会员：您好！"
                         + "\r\n"
                         + "    感谢您注册成为" + cfgmdl.WebName + "会员！您的用户名是：" + username + "；密码是：" + password + "。"
                         + "\r\n"
                         + "   请好好保管您的个人信息。 点此进入" + cfgmdl.domain + " 进行登陆修改您的个人信息！"
                         + "\r\n"
                         + "此邮件为系统自动发送，请勿回复！";

            //'发送邮件到收件人邮箱

            try
            {
                // Any exception from Send is caught just below and reported only as false, without
                // the alert that the outer catch shows.
                client.Send(mymail);

                return true;

            }
            catch
            {

                return false;
            }

        }
        catch
        {
            // Reached when building the client, the addresses or the message throws. The alert
            // text says the mail server settings are missing or incorrect.
            JScript.AlertBack("未设置邮局信息或设置不正确!");

            return false;
        }
    }

    /// <summary>
    /// Mails a notice carrying newPass. Note the parameter order: username comes first and receiver
    /// second, the reverse of Register.
    /// </summary>
    public bool GetPassWord(string username, string receiver, string newPass)
    {
        pmmdl = pmdal.getInfo();

        cfgmdl = gcs2.getInfo();
        try
        {
            SmtpClient client = new SmtpClient(pmmdl.url);

            client.Timeout = 60000;

            client.UseDefaultCredentials = false;

            client.Credentials = new System.Net.NetworkCredential(pmmdl.user, pmmdl.pwd);

            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailMessage mymail = new MailMessage();

            // Uses Encoding.Default, the system's default encoding, for the subject, body and
            // address names, where Register uses UTF-8.
            mymail.BodyEncoding = System.Text.Encoding.Default;

            mymail.SubjectEncoding = System.Text.Encoding.Default;

            mymail.IsBodyHtml = true;

            mymail.From = new MailAddress("" + pmmdl.user + "", "" + cfgmdl.WebName + "", System.Text.Encoding.Default);

            mymail.To.Add(new MailAddress(receiver, username, System.Text.Encoding.Default));

            // This later assignment is the one in effect, so the message is sent as plain text.
            mymail.IsBodyHtml = false;

            mymail.Subject = "您好，" + cfgmdl.WebName + "密码找回提醒邮件！";

            // DateTime.Now is turned into text with the server's current culture when it is
            // concatenated here.
            mymail.Body = username + "：您好！"
                          + "\r\n"
                          + "    您于" + System.DateTime.Now + "申请密码重置，现系统已将您在" + cfgmdl.WebName + "（" + cfgmdl.domain + "）的登陆密码重置为：" + newPass;

            try
            {
                client.Send(mymail);

                return true;

            }

            catch
            {

                return false;

            }

        }
        catch
        {
            JScript.AlertBack("未设置邮局信息或设置不正确!");
            return false;
        }

    }


    /// <summary>
    ///  发送邮局配制成功通知邮件
    /// </summary>
    /// <param name="receiver">收件人邮箱</param>
    /// <returns></returns>
    public bool setPostMailInfo(string receiver)
    {


        // The recipient display name is the site name followed by the word for administrator.
        string username = cfgmdl.WebName + "管理员";

        pmmdl = pmdal.getInfo();

        cfgmdl = gcs2.getInfo();
        try
        {
            // Sending this notice through the stored settings is what tests them: a true result
            // means Send completed with this host and login.
            SmtpClient client = new SmtpClient(pmmdl.url);

            client.Timeout = 60000;

            client.UseDefaultCredentials = false;

            client.Credentials = new System.Net.NetworkCredential(pmmdl.user, pmmdl.pwd);

            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailMessage mymail = new MailMessage();

            mymail.BodyEncoding = System.Text.Encoding.Default;

            mymail.SubjectEncoding = System.Text.Encoding.Default;

            mymail.IsBodyHtml = true;

            mymail.From = new MailAddress("" + pmmdl.user + "", "" + cfgmdl.WebName + "", System.Text.Encoding.Default);

            mymail.To.Add(new MailAddress(receiver, username, System.Text.Encoding.Default));

            mymail.IsBodyHtml = false;

            mymail.Subject = "您好，" + cfgmdl.WebName + "邮局配制成功通知！";

            mymail.Body = username + "：您好！"
                          + "\r\n"
                          + "    您于" + System.DateTime.Now + "通过后台配制系统邮局信息，经系统检测，您的邮局信息配制完全正确，请勿轻易将其改动。感谢您的配制！";

            try
            {
                client.Send(mymail);

                return true;

            }

            catch
            {

                return false;
            }

        }
        catch
        {

            JScript.AlertBack("未设置邮局信息或设置不正确!");

            return false;
        }
    }


    //'自定义函数，请将参数改为您需要的参数


    public bool zidingyiMail(string receiver, string username, string strTitle, string strContent)

    {
        cfgmdl = gcs2.getInfo();
        pmmdl = pmdal.getInfo();

        try
        {
            SmtpClient client = new SmtpClient(pmmdl.url);

            client.Timeout = 60000;

            client.UseDefaultCredentials = false;

            client.Credentials = new System.Net.NetworkCredential(pmmdl.user, pmmdl.pwd);

            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailMessage mymail = new MailMessage();

            mymail.SubjectEncoding = System.Text.Encoding.UTF8;

            mymail.BodyEncoding = System.Text.Encoding.UTF8;

            mymail.From = new MailAddress("" + pmmdl.user + "", "" + cfgmdl.WebName + "", System.Text.Encoding.UTF8);

            mymail.To.Add(new MailAddress(receiver, username, System.Text.Encoding.UTF8));

            mymail.IsBodyHtml = false;

            // Subject and body are the caller's text, unchanged. Because IsBodyHtml is false, any
            // markup in strContent is sent as literal text.
            mymail.Subject = strTitle;

            mymail.Body = strContent;

            //'发送邮件到收件人邮箱

            try
            {
                client.Send(mymail);

                return true;

            }
            catch
            {

                return false;
            }

        }
        catch
        {

            JScript.AlertBack("未设置邮局信息或设置不正确!");

            return false;
        }
    }


    //'自定义函数，注册发送优居摇邮箱


    public bool zidingyiMailAndYouju(string receiver, string username, string strTitle, string strContent, string strMurl, string strMUser, string strMpwd)

    {
        cfgmdl = gcs2.getInfo();
        pmmdl = pmdal.getInfo();

        try
        {
            // The host and credentials come from the parameters, not from pmmdl, so this method
            // can send through another mail server. strMUser also becomes the From address.
            SmtpClient client = new SmtpClient(strMurl);

            client.Timeout = 60000;

            client.UseDefaultCredentials = false;

            client.Credentials = new System.Net.NetworkCredential(strMUser, strMpwd);

            client.DeliveryMethod = SmtpDeliveryMethod.Network;

            MailMessage mymail = new MailMessage();

            mymail.SubjectEncoding = System.Text.Encoding.UTF8;

            mymail.BodyEncoding = System.Text.Encoding.UTF8;

            mymail.From = new MailAddress("" + strMUser + "", "" + cfgmdl.WebName + "", System.Text.Encoding.UTF8);

            mymail.To.Add(new MailAddress(receiver, username, System.Text.Encoding.UTF8));

            mymail.IsBodyHtml = false;

            mymail.Subject = strTitle;

            // The content goes only into a text/html alternate view and Body is never set, so the
            // message carries strContent as an HTML part even though IsBodyHtml is false.
            AlternateView view = AlternateView.CreateAlternateViewFromString(strContent, null, System.Net.Mime.MediaTypeNames.Text.Html);
            mymail.AlternateViews.Add(view);

            //'发送邮件到收件人邮箱

            try
            {
                client.Send(mymail);

                return true;

            }
            catch
            {

                return false;
            }

        }
        catch
        {

            JScript.AlertBack("未设置邮局信息或设置不正确!");

            return false;
        }
    }
}
