/*
 * Holds a web page's name and URL as two settable properties, both starting as empty strings
 * rather than null.
 */
namespace RalroVo
{
    internal class MyWebPagesRow
    {
        private string name = string.Empty;
        private string url = string.Empty;
        public MyWebPagesRow()
        {
        }

        internal string Name
        {
            get { return name; }
            set { name = value; }
        }
        internal string URL
        {
            get { return url; }
            set { url = value; }
        }
    }
}
