/*
 * Plain data holder that pairs a type and a view name with a file name. The fields start as empty
 * strings, though the setters accept null.
 */
using System;

namespace RalroVo
{
    class SavedFileNameRow
    {
        private string type = string.Empty;
        private string viewName = string.Empty;
        private string fileName = string.Empty;
        
        internal string Type
        {
            get { return type; }
            set { type = value; }
        }

        internal string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }

        internal string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
    }
}
