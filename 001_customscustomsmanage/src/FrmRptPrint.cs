using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace customs.customsmanage
{
	/// <summary>
	/// The print preview of a report: the rows of the report's DataSet, one table after the other, under the
	/// report's name. The callers name a report file, a data name and a print mark of a report template;
	/// this plain preview has no template, so it titles the pages by the report file's name and lists the data.
	/// </summary>
	public class FrmRptPrint : PrintPreviewDialog
	{
		private readonly DataSet ReportData;
		private readonly Font TextFont = new Font("宋体", 9F);
		private readonly Font BoldFont = new Font("宋体", 9F, FontStyle.Bold);
		private readonly Font TitleFont = new Font("宋体", 14F, FontStyle.Bold);
		private List<KeyValuePair<bool, string[]>> Lines;
		private int NextLine;

		public FrmRptPrint(DataSet arg_data, string arg_dataname, string arg_report)
			: this(arg_data, arg_dataname, arg_report, "")
		{
		}

		public FrmRptPrint(DataSet arg_data, string arg_dataname, string arg_report, int arg_signet)
			: this(arg_data, arg_dataname, arg_report, arg_signet.ToString())
		{
		}

		public FrmRptPrint(DataSet arg_data, string arg_dataname, string arg_report, string arg_signet)
		{
			ReportData = arg_data;
			// "Report\Report_hxmd_jk.frx" is titled "Report_hxmd_jk"
			Text = Path.GetFileNameWithoutExtension(arg_report.Substring(arg_report.LastIndexOfAny(new[] { '\\', '/' }) + 1));
			Document = new PrintDocument { DocumentName = Text };
			Document.BeginPrint += delegate { Lines = ReportPdf.Lines(ReportData); NextLine = 0; };
			Document.PrintPage += Document_PrintPage;
			WindowState = FormWindowState.Maximized;
		}

		private void Document_PrintPage(object sender, PrintPageEventArgs e)
		{
			Rectangle area = e.MarginBounds;
			float y = area.Top;
			e.Graphics.DrawString(Text, TitleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, TitleFont.GetHeight(e.Graphics) + 4), new StringFormat { Alignment = StringAlignment.Center });
			y += TitleFont.GetHeight(e.Graphics) * 2;
			float height = TextFont.GetHeight(e.Graphics) + 4;
			StringFormat clip = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
			while (NextLine < Lines.Count && y + height <= area.Bottom)
			{
				KeyValuePair<bool, string[]> line = Lines[NextLine++];
				float width = (float)area.Width / Math.Max(line.Value.Length, 1);
				for (int i = 0; i < line.Value.Length; i++)
					e.Graphics.DrawString(line.Value[i], line.Key ? BoldFont : TextFont, Brushes.Black, new RectangleF(area.Left + i * width, y, width - 4, height), clip);
				y += height;
			}
			e.HasMorePages = NextLine < Lines.Count;
		}
	}
}
