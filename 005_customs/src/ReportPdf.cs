using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace customs
{
	/// <summary>
	/// Writes a report's data as a PDF file (A4 pages, the lines that FrmRptPrint's preview prints too), for BaseOp.ExportToPdf.
	/// </summary>
	public static class ReportPdf
	{
		private const string Face = "ReportFont";
		/// <summary>Tables of more columns than this are printed row by row as "column：value" pairs.</summary>
		private const int GridColumns = 8;
		private const int PairsPerLine = 3;

		static ReportPdf()
		{
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new FontFile();
		}

		/// <summary>Writes file: the title, a line of the report's arguments (where any) and the data.</summary>
		public static void Write(string file, string title, string subtitle, DataSet data)
		{
			XPdfFontOptions unicode = new XPdfFontOptions(PdfFontEncoding.Unicode);
			XFont font = new XFont(Face, 9, XFontStyleEx.Regular, unicode);
			XFont bold = new XFont(Face, 9, XFontStyleEx.Bold, unicode);
			XFont titleFont = new XFont(Face, 14, XFontStyleEx.Bold, unicode);
			List<KeyValuePair<bool, string[]>> lines = Lines(data);
			if (subtitle != "")
				lines.Insert(0, new KeyValuePair<bool, string[]>(false, new[] { subtitle }));
			using (PdfDocument document = new PdfDocument())
			{
				document.Info.Title = title;
				int next = 0;
				do
				{
					PdfPage page = document.AddPage();
					page.Size = PdfSharp.PageSize.A4;
					using (XGraphics g = XGraphics.FromPdfPage(page))
					{
						XRect area = new XRect(40, 40, page.Width.Point - 80, page.Height.Point - 80);
						g.DrawString(title, titleFont, XBrushes.Black, new XRect(area.Left, area.Top, area.Width, 20), XStringFormats.TopCenter);
						double y = area.Top + 30, height = 14;
						while (next < lines.Count && y + height <= area.Bottom)
						{
							KeyValuePair<bool, string[]> line = lines[next++];
							double width = area.Width / Math.Max(line.Value.Length, 1);
							for (int i = 0; i < line.Value.Length; i++)
								g.DrawString(Fit(g, line.Value[i], line.Key ? bold : font, width - 4), line.Key ? bold : font, XBrushes.Black, new XRect(area.Left + i * width, y, width - 4, height), XStringFormats.TopLeft);
							y += height;
						}
					}
				}
				while (next < lines.Count);
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
				document.Save(file);
			}
		}

		/// <summary>The lines of a report's data (also of FrmRptPrint's preview): (bold, cells spread over the page's width).</summary>
		internal static List<KeyValuePair<bool, string[]>> Lines(DataSet data)
		{
			List<KeyValuePair<bool, string[]>> lines = new List<KeyValuePair<bool, string[]>>();
			if (data == null)
				return lines;
			foreach (DataTable table in data.Tables)
			{
				if (data.Tables.Count > 1)
					lines.Add(new KeyValuePair<bool, string[]>(true, new[] { table.TableName }));
				string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
				if (columns.Length <= GridColumns)
				{
					lines.Add(new KeyValuePair<bool, string[]>(true, columns));
					foreach (DataRow row in table.Rows)
						lines.Add(new KeyValuePair<bool, string[]>(false, row.ItemArray.Select(Convert.ToString).ToArray()));
				}
				else
					foreach (DataRow row in table.Rows)
					{
						string[] pairs = columns.Select(c => c + "：" + Convert.ToString(row[c])).ToArray();
						for (int i = 0; i < pairs.Length; i += PairsPerLine)
							lines.Add(new KeyValuePair<bool, string[]>(false, pairs.Skip(i).Take(PairsPerLine).ToArray()));
						lines.Add(new KeyValuePair<bool, string[]>(false, new string[0]));
					}
				lines.Add(new KeyValuePair<bool, string[]>(false, new string[0]));
			}
			return lines;
		}

		/// <summary>The text cut to the width of its cell.</summary>
		private static string Fit(XGraphics g, string text, XFont font, double width)
		{
			while (text.Length > 1 && g.MeasureString(text, font).Width > width)
				text = text.Substring(0, text.Length - 1);
			return text;
		}

		/// <summary>The one font of the reports: a font of the system that has Latin letters, digits and Chinese where there is one.</summary>
		private class FontFile : IFontResolver
		{
			private static readonly string[] Preferred = { "simhei.ttf", "NotoSansCJK-Regular.ttc", "DejaVuSans.ttf" };
			/// <summary>The Simplified Chinese face of Noto's collection (PDFsharp reads no collection: the face is taken out of it).</summary>
			private const int CollectionFace = 2;

			public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
			{
				return new FontResolverInfo(Face, isBold, isItalic);
			}

			public byte[] GetFont(string faceName)
			{
				List<string> fonts = new List<string>();
				foreach (string dir in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" })
					if (dir != "" && Directory.Exists(dir))
						fonts.AddRange(Directory.GetFiles(dir, "*.tt?", SearchOption.AllDirectories));
				string file = Preferred.Select(p => fonts.FirstOrDefault(f => string.Equals(Path.GetFileName(f), p, StringComparison.OrdinalIgnoreCase))).FirstOrDefault(f => f != null) ?? fonts.FirstOrDefault();
				if (file == null)
					throw new FileNotFoundException("没有可用于PDF的TrueType字体");
				return file.EndsWith(".ttc", StringComparison.OrdinalIgnoreCase) ? OneFace(File.ReadAllBytes(file), CollectionFace) : File.ReadAllBytes(file);
			}

			/// <summary>One face of a TrueType/OpenType collection as a font file of its own: its table directory and its tables.</summary>
			private static byte[] OneFace(byte[] collection, int index)
			{
				int start = Number(collection, 12 + 4 * index), tables = collection[start + 4] << 8 | collection[start + 5];
				byte[] head = new byte[12 + 16 * tables];
				Array.Copy(collection, start, head, 0, head.Length);
				using (MemoryStream font = new MemoryStream())
				{
					font.Write(head, 0, head.Length);
					for (int t = 0; t < tables; t++)
					{
						int entry = 12 + 16 * t, offset = Number(collection, start + entry + 8), length = Number(collection, start + entry + 12);
						font.SetLength((font.Length + 3) & ~3);
						font.Position = font.Length;
						byte[] at = BitConverter.GetBytes((int)font.Length);
						Array.Reverse(at);
						Array.Copy(at, 0, head, entry + 8, 4);
						font.Write(collection, offset, length);
					}
					font.Position = 0;
					font.Write(head, 0, head.Length);
					return font.ToArray();
				}
			}

			private static int Number(byte[] data, int at)
			{
				return data[at] << 24 | data[at + 1] << 16 | data[at + 2] << 8 | data[at + 3];
			}
		}
	}
}
