/*
 * One table of a database: its name and XML node, its columns with their nodes, its records, and
 * the highest record ID seen.
 */
using System.Collections.Generic;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public class Table
    {
        public Database partofDB;
        public string tableName;
        public XmlNode node_table;
        public List<Column> columns = new List<Column>();
        public List<XmlNode> columnNodes = new List<XmlNode>();
        public List<Record> records = new List<Record>();
        public int highestID;
    }
}
