using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web;

namespace ZaldaRio.Tests
{
    /// <summary>
    /// A request of its own for calling code outside the site that reads or writes HttpContext.Current (the member
    /// cookies of memberBll.login, …). Starting System.Web makes Mono's ConfigurationManager read the web configuration
    /// from then on, where appSettings has no "sqlstr2" for EvvoTo: the configuration system in place before is put back.
    /// The application's virtual path is set to "/" so that System.Web finds its own settings (HttpCookie reads them).
    /// </summary>
    public static class FakeHttp
    {
        public static HttpContext Start()
        {
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object before = field == null ? null : field.GetValue(null);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
            if (before != null) field.SetValue(null, before);
            if (AppDomain.CurrentDomain.GetData(".appVPath") == null)
            {
                AppDomain.CurrentDomain.SetData(".appVPath", "/");
                AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            }
            HttpContext context = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
            HttpContext.Current = context;
            return context;
        }
    }
}
