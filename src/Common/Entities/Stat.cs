/*
 * Holds the visit count, a field so callers can increment it by reference.
 */
namespace LiteBlog.Common.Entities
{
    public class Stat
    {
        public int Visits;

        public Stat Clone()
        {
            return (Stat)MemberwiseClone();
        }
    }
}
