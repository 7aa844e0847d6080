using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Common.General
{
    /// <summary>
    /// Grid and tab helpers of the forms (called both statically and as extensions).
    /// </summary>
    public static class DevExHelpers
    {
        /// <summary>
        /// Shows the form inside the tab page named pageName, creating the page if there is none yet;
        /// an existing page is only selected.
        /// </summary>
        public static void TabCreator(XtraTabControl tabs, Form form, string pageName, string caption, Image image)
        {
            var page = tabs.TabPages.FirstOrDefault(p => p.Name == pageName);
            if (page != null)
            {
                form.Dispose();
                tabs.SelectedTabPage = page;
                return;
            }
            page = new XtraTabPage { Name = pageName, Text = caption, Image = image };
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            page.Controls.Add(form);
            tabs.TabPages.Add(page);
            form.Show();
            tabs.SelectedTabPage = page;
        }

        /// <summary>
        /// Sets the bool field on every row the grid shows.
        /// </summary>
        public static void GridSelect(this GridView view, string fieldName, bool value)
        {
            var column = view.Columns[fieldName];
            for (int i = 0; i < view.RowCount; i++)
            {
                view.SetRowCellValue(i, column, value);
            }
            view.RefreshData();
        }

        /// <summary>
        /// Writes the grid's visible columns (in display order) and shown rows to an xlsx sheet; opens it when asked.
        /// </summary>
        public static void ExportExcel(this GridView view, string sheetTitle, string fileName, bool open)
        {
            var columns = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add(sheetTitle);
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).SetValue(string.IsNullOrEmpty(columns[c].Caption) ? columns[c].FieldName : columns[c].Caption);
                }
                for (int r = 0; r < view.RowCount; r++)
                {
                    for (int c = 0; c < columns.Count; c++)
                    {
                        var value = view.GetRowCellValue(r, columns[c]);
                        if (value != null)
                        {
                            sheet.Cell(r + 2, c + 1).SetValue(value is Enum ? value.ToString() : value);
                        }
                    }
                }
                book.SaveAs(fileName);
            }
            if (open)
            {
                Process.Start(fileName);
            }
        }
    }

    public static partial class eMethods
    {
        /// <summary>
        /// The rows that pass the grid's filters, in the order shown.
        /// </summary>
        public static IEnumerable<T> GetFilteredData<T>(this GridView view)
        {
            return Enumerable.Range(0, view.RowCount).Select(i => (T)view.GetRow(i)).ToList();
        }

        /// <summary>
        /// Binds the enum's values (one row per value, so aliases show once) to the lookup (columns Value and Description, EditValue = Value) and selects the given one.
        /// </summary>
        public static void BindEnumToCombobox<T>(LookUpEdit editor, T? selected) where T : struct, Enum
        {
            editor.Properties.ValueMember = "Value";
            editor.Properties.DisplayMember = "Description";
            editor.Properties.DataSource = Enum.GetValues(typeof(T)).Cast<T>().Distinct()
                .Select(v => new { Value = v, Description = EnumDescriptionMethods.GetEnumDescription(v) }).ToList();
            if (selected.HasValue)
            {
                editor.EditValue = selected.Value;
            }
        }
    }
}
