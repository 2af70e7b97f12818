/*
 * Contract for loading, counting and saving a site's visit count.
 */
using LiteBlog.Common.Entities;

namespace LiteBlog.Components.Contracts
{
    public interface IStatComp
    {
        void Load();

        void IncrementVisits();

        void Save(Stat stat);
    }
}
