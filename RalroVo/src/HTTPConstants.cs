/*
 * Holds one integer timeout period as a compile-time constant for HTTP work.
 */
namespace RalroVo
{
    static class HTTPConstants
    {
        internal const int TIMEOUT_PERIOD = 1200000;
    }
}
