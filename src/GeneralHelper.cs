using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using PCM_DBEdit_By_Elnevio.Properties;

namespace PCM_DBEdit_By_Elnevio
{
    public static class GeneralHelper
    {
        public static List<Database> openDatabases = new List<Database>();
        // Progress lines of the running load or save; the wait dialogs show the newest one.
        public static List<string> waitactions = new List<string>();
        public static bool LastLoadSucceeded;

        // Numbers in the XML are always read and written in the invariant culture.
        public static int GetIntFromXmlNode(XmlNode node)
        {
            return Convert.ToInt32(node.InnerText, CultureInfo.InvariantCulture);
        }

        public static double GetDoubleFromXmlNode(XmlNode node)
        {
            return Convert.ToDouble(node.InnerText, CultureInfo.InvariantCulture);
        }

        public static string GetStringFromXmlNode(XmlNode node)
        {
            return node.InnerText;
        }

        public static void UpdateXmlNodeWithInt(XmlNode node, int value)
        {
            node.InnerText = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void UpdateXmlNodeWithDouble(XmlNode node, double value)
        {
            node.InnerText = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void UpdateXmlNodeWithString(XmlNode node, string value)
        {
            node.InnerText = value;
        }

        /// <summary>
        /// A list cell is &lt;List ListSize="n"&gt; with one &lt;Item&gt; per value; it is shown as the
        /// values joined by ";".
        /// </summary>
        public static string GetListFromXmlNode(XmlNode node)
        {
            return string.Join(";", node.SelectNodes("Item").Cast<XmlNode>().Select(item => item.InnerText));
        }

        public static string GetTranslatedListFromXmlNode(XmlNode node, List<KeyValueField> fks)
        {
            return string.Join(";", node.SelectNodes("Item").Cast<XmlNode>().Select(item => GetComboValueByID(fks, Convert.ToInt32(item.InnerText, CultureInfo.InvariantCulture), true)));
        }

        public static void UpdateXmlNodeWithListString(XmlNode node, string text)
        {
            while (node.HasChildNodes)
            {
                node.RemoveChild(node.FirstChild);
            }
            foreach (string part in text.Split(';').Where(p => p != ""))
            {
                XmlNode item = node.OwnerDocument.CreateElement("Item");
                item.InnerText = part;
                node.AppendChild(item);
            }
            ((XmlElement)node).SetAttribute("ListSize", node.ChildNodes.Count.ToString());
        }

        /// <summary>
        /// A column named "fkID" + X holds IDs of the other table whose first column is "ID" + X.
        /// Returns one entry per record of that table, shown as "ID - text" with the first text
        /// column, or null when IDs are not translated or no such table or column exists.
        /// </summary>
        public static List<KeyValueField> GetFKListByColumnName(Database db, string columnName, string tableName)
        {
            if (!Settings.Default.TranslateIDs || !columnName.StartsWith("fkID"))
            {
                return null;
            }
            Table fkTable = db.tables.FirstOrDefault(t => t.tableName != tableName && t.columns.Count > 0 && t.columns[0].columnName == columnName.Substring(2));
            if (fkTable == null)
            {
                return null;
            }
            int textIndex = fkTable.columns.FindIndex(c => !c.isList && !c.columnType.StartsWith("Int") && !c.columnType.StartsWith("Float") && !c.columnType.StartsWith("Bool"));
            if (textIndex < 0)
            {
                return null;
            }
            return fkTable.records.Select(r => new KeyValueField { key = r.recordid, value = r.recordid + " - " + GetStringFromXmlNode(r.columnValues[textIndex]) }).ToList();
        }

        public static string GetComboValueByID(List<KeyValueField> fks, int id, bool returnIDIfNotFound)
        {
            KeyValueField field = fks.FirstOrDefault(f => f.key == id);
            if (field != null)
            {
                return field.value;
            }
            return returnIDIfNotFound ? id.ToString() : "";
        }

        public static int GetIDValueByComboValue(List<KeyValueField> fks, string value)
        {
            KeyValueField field = fks.FirstOrDefault(f => f.value == value);
            if (field != null)
            {
                return field.key;
            }
            return Convert.ToInt32(value);
        }
    }
}
