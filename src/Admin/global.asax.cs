/*
 * Wires ASP.NET application events to one shared statistics component: Application_Start builds
 * and loads it, each new session counts a visit, and Application_End saves a clone of the Stat
 * held in application state. The first request records whether the app runs at the site root, plus
 * its host authority.
 */
using LiteBlog.Common.Entities;
using LiteBlog.Components.Contracts;
using LiteBlog.Infrastructure;
using System;
using System.Web;

namespace LiteBlog
{
    public class MvcApplication : HttpApplication
    {
        /// <summary>
        /// Static so that every pooled HttpApplication instance uses the one component created at
        /// start.
        /// </summary>
        private static IStatComp _statComp;

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            var isSite = Application["IsSite"];
            if (isSite == null)
            {
                var applicationPath = HttpContext.Current.Request.ApplicationPath;
                string authority = HttpContext.Current.Request.Url.Authority;
                isSite = applicationPath == "/";
                Application["IsSite"] = isSite;

                Application["Site"] = authority;
            }
        }

        protected void Application_End(Object sender, EventArgs e)
        {
            var stat = (Stat)Application["Stat"];
            _statComp.Save(stat.Clone());
        }

        protected void Application_Start()
        {
            _statComp = StartupHelper.Startup();
            _statComp.Load();
        }

        protected void Session_Start(Object sender, EventArgs e)
        {
            _statComp.IncrementVisits();
        }
    }
}
