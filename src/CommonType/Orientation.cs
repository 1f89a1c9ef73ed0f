/*
 * A two-value orientation choice, vertical or horizontal.
 */
namespace CommonType
{
    public static class Orientation
    {
        public enum Item { Vertical, Horizontal }
    }
}
