/*
 * Builds an 800x560 window holding one AAMSTaxUI and gives it the comma-split Cop_Info app
 * setting. Once the window is shown, it opens the list named by the first argument read-only, or
 * starts a new list when there is no argument.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Renlera.AAMS.UI;

namespace Renlera.AAMS
{
	/// <summary>
	/// 启动：无参数新增一票清单；参数为清单编号时只读打开该票清单
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Form form = new Form();
			form.Text = "进口征税清单";
			form.ClientSize = new System.Drawing.Size(800, 560);
			AAMSTaxUI taxUI = new AAMSTaxUI();
			taxUI.Dock = DockStyle.Fill;
			taxUI.Cop_Info = ConfigurationManager.AppSettings["Cop_Info"].Split(',');
			form.Controls.Add(taxUI);
			form.Shown += delegate
			{
				if (args.Length > 0)
					taxUI.Init(args[0], "1", taxUI.m_table_type);
				else
					taxUI.NewList();
			};
			Application.Run(form);
		}
	}
}
