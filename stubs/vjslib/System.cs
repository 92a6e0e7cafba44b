// Stand-in for the J# runtime's java.lang.System: only currentTimeMillis, which the program calls.
namespace java.lang
{
    public class System
    {
        /**
         * Milliseconds since 1970-01-01 00:00 UTC.
         */
        public static long currentTimeMillis()
        {
            return (global::System.DateTime.UtcNow.Ticks - new global::System.DateTime(1970, 1, 1, 0, 0, 0, global::System.DateTimeKind.Utc).Ticks) / global::System.TimeSpan.TicksPerMillisecond;
        }
    }
}
