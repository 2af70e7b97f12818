/*
 * Round-trips a visit count through a temp file: it loads 5, increments once, saves a clone, then
 * expects 6 in both the file and the JSON.
 */
using LiteBlog.Common.Entities;
using LiteBlog.Components;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;
using System.Web;

namespace LiteBlog.Tests
{
    [TestClass]
    public class LiteBlogTests
    {
        [TestMethod]
        public void VisitsAreCountedAndSaved()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "5");
            // StatComp reads application state through HttpContext.Current, so a hand-built
            // context is installed.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(null));
            var statComp = new StatComp(path);
            statComp.Load();
            statComp.IncrementVisits();
            var stat = ((Stat)HttpContext.Current.Application["Stat"]).Clone();
            statComp.Save(stat);
            // Clears the hand-built context so later tests do not see it.
            HttpContext.Current = null;
            Assert.AreEqual("6", File.ReadAllText(path));
            Assert.AreEqual("{\"Visits\":6}", HtmlExtension.Json(null, stat).ToString());
        }
    }
}
