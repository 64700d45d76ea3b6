/*
 * Names two modes, Day and Night; Day, being zero, is the default.
 */
namespace Programmer.Models
{
    public enum JaltetraMode
    {
        Day,
        Night
    }
}
