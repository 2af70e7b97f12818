/*
 * Builds the visit counter over App_Data/Stat.txt, mapped to a physical path by hosting.
 */
using LiteBlog.Components;
using System.Web.Hosting;

namespace LiteBlog.Infrastructure
{
    public static class StartupHelper
    {
        public static StatComp Startup()
        {
            return new StatComp(HostingEnvironment.MapPath("~/App_Data/Stat.txt"));
        }
    }
}
