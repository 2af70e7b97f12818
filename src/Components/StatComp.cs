/*
 * Keeps the visit count in application state shared across requests, loaded from and saved to a
 * text file holding one integer.
 */
using LiteBlog.Common.Entities;
using LiteBlog.Components.Contracts;
using System.IO;
using System.Threading;
using System.Web;

namespace LiteBlog.Components
{
    public class StatComp : IStatComp
    {
        private readonly string _path;

        public StatComp(string path)
        {
            _path = path;
        }

        public void Load()
        {
            HttpContext.Current.Application["Stat"] = new Stat { Visits = int.Parse(File.ReadAllText(_path)) };
        }

        public void IncrementVisits()
        {
            // Load must run first so the entry exists; Interlocked keeps concurrent increments
            // from being lost.
            Interlocked.Increment(ref ((Stat)HttpContext.Current.Application["Stat"]).Visits);
        }

        public void Save(Stat stat)
        {
            // Writes the stat it is given, not the live application entry.
            File.WriteAllText(_path, stat.Visits.ToString());
        }
    }
}
