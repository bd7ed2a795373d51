namespace TalmeZo.LottoUpdate
{
    /// <summary>
    /// The update server's answer to /api/v1/update/check.
    /// </summary>
    public class UpdateInfo
    {
        public string Version { get; set; }
        public string DownloadUrl { get; set; }
        public string Sha256 { get; set; }
        public bool Mandatory { get; set; }
        public string Notes { get; set; }
    }
}
