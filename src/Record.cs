/*
 * One record: its ID and its cell nodes, kept in column order.
 */
using System.Collections.Generic;
using System.Xml;

namespace PCM_DBEdit_By_Elnevio
{
    public class Record
    {
        public int recordid;
        public List<XmlNode> columnValues = new List<XmlNode>();
    }
}
