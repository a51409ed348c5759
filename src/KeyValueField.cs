/*
 * Pairs an integer ID with its display text, the form used for ID lookups.
 */
namespace PCM_DBEdit_By_Elnevio
{
    public class KeyValueField
    {
        public int key;
        public string value;
    }
}
