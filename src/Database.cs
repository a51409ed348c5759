/*
 * Holds one opened database: its name, both file paths, the parsed XML, its tables, an
 * unsaved-changes flag and a version flag.
 */
using System.Collections.Generic;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public class Database
    {
        public string dbname;
        public string fullpath_cdb;
        public string fullpath_xml;
        public XmlDocument fulldatabase;
        public List<Table> tables = new List<Table>();
        public bool changesWereMade;
        public bool PCM21OrNewer;
    }
}
