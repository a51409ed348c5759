namespace PCM_DBEdit_By_Elnevio
{
    /// <summary>
    /// Modal wait dialog shown while frmMain's worker saves a database.
    /// </summary>
    public class frmSaving : frmLoading
    {
        public frmSaving()
        {
            this.Text = "Saving database";
        }
    }
}
