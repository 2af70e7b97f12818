/*
 * Adds an HtmlHelper extension that serializes an object with JavaScriptSerializer and wraps it in
 * HtmlString, so Razor outputs the JSON unencoded.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

namespace LiteBlog
{
    /// <summary>
    /// 用于Razor中以JSON展示数据的快捷方式
    /// </summary>
    public static class HtmlExtension
    {
        public static IHtmlString Json(this HtmlHelper html, object obj)
        {
            var jsSerializer = new JavaScriptSerializer();
            return new HtmlString(jsSerializer.Serialize(obj));
        }
    }
}
