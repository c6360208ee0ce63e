/*
 * Checks the case-list export to .xls. With three cases listed, the file holds the template header
 * and one row per case in list order. With an empty list, the export is refused with an error
 * dialog. The file chooser is answered with a fresh temp path, and the workbook is read back with
 * NPOI.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Enforce.Tests
{
    /// <summary>导出案件信息列表 from the case list into the 000_案件列表.xls template.</summary>
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheTemplateHeaderAndOneRowPerListedCase()
        {
            TestSupport.SignIn("系统管理员");
            foreach (string name in new[] { "王某", "李某", "张某" }) TestSupport.AddCase(name, more: r => r.违章车号 = name + "车");
            MainForm2 main = new MainForm2();
            main.Show();
            // button1 is clicked first so the list holds the three added cases before exporting.
            TestSupport.Call(main, "button1_Click", null, EventArgs.Empty);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button导出_Click", null, null), f => TestSupport.ChooseFile(f, file));
            Assert.Equal("提示信息|成功导出案件信息列表！", seen.Last());
            main.Close();

            ISheet sheet;
            using (FileStream fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            string[] header = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToArray();
            Assert.Equal(new[] { "立案日期", "部门名称", "案件状态", "案由", "当事人", "违章车号" }, header.Take(6));
            // LastRowNum is zero-based, so 3 means the header row plus three data rows.
            Assert.Equal(3, sheet.LastRowNum);
            // The columns are located by header name, so the checks below do not depend on the
            // column positions after the sixth.
            int party = Array.IndexOf(header, "当事人"), plate = Array.IndexOf(header, "违章车号");
            Assert.Equal(new[] { "王某", "李某", "张某" }, Enumerable.Range(1, 3).Select(i => sheet.GetRow(i).GetCell(party).StringCellValue));
            Assert.Equal("李某车", sheet.GetRow(2).GetCell(plate).StringCellValue);
        }

        [Fact]
        public void ExportOfAnEmptyListIsRefused()
        {
            TestSupport.SignIn("系统管理员");
            MainForm3 main = new MainForm3();
            main.Show();
            var seen = TestSupport.Dialogs(() => TestSupport.Call(main, "Button导出_Click", null, null));
            Assert.Equal(new[] { "出错提示|没有案件信息需要打印！" }, seen);
            main.Close();
        }
    }
}
