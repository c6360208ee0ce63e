using BLL.EnfService;

namespace BLL
{
    /// <summary>
    /// The case data shared by the windows and the document panels.
    /// </summary>
    public static class EnforceInfo
    {
        public static EnforcementService _BnsEnforcement = new EnforcementService();

        /// <summary>The cases of the list and the documents of the open case.</summary>
        public static Enforcement _enforcement = new Enforcement();

        // TEMPORARY until the Excel stand-in lands.
        public static string ExportToExcel(System.Windows.Forms.DataGridView dgv, string fileName) { return "TODO"; }
    }
}
