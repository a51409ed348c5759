/*
 * Holds one table column's name, its type as text and whether its cells are lists.
 */
namespace PCM_DBEdit_By_Elnevio
{
    public class Column
    {
        public string columnName;
        public string columnType;
        public bool isList;
    }
}
