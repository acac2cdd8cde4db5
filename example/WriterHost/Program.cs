// The example start: a small window that does the blog editor's part for the plug-in and no more.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace WriterHost
{
	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for its controls and dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Type type = typeof(AmazonAssociateJP.AmazonAssociateJP);
			// GetCustomAttribute gives null when the class lacks that attribute, so the plug-in
			// class must carry both attributes for their uses below.
			WriterPluginAttribute plugin = (WriterPluginAttribute)Attribute.GetCustomAttribute(type, typeof(WriterPluginAttribute));
			InsertableContentSourceAttribute insertable = (InsertableContentSourceAttribute)Attribute.GetCustomAttribute(type, typeof(InsertableContentSourceAttribute));
			SmartContentSource source = (SmartContentSource)Activator.CreateInstance(type);
			// Runs before any other call on the source, and this one MemoryProperties lasts for
			// the whole run, so changes made through Options are seen by later inserts.
			source.Initialize(new MemoryProperties());

			List<ISmartContent> post = new List<ISmartContent>();
			Form form = new Form { Text = "WriterHost - " + plugin.Name, Size = new Size(900, 600) };
			ListBox items = new ListBox { Dock = DockStyle.Left, Width = 180 };
			TextBox html = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
			SmartContentEditor editor = source.CreateEditor(null);
			editor.Dock = DockStyle.Right;
			editor.Visible = false;
			// The image is read from the plug-in assembly's embedded resource named by its
			// namespace, a dot and ImagePath, so the resource must exist under exactly that name.
			Button insert = new Button { Text = insertable.MenuText, AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText,
				Image = Image.FromStream(type.Assembly.GetManifestResourceStream(type.Namespace + "." + plugin.ImagePath)) };
			Button options = new Button { Text = "Options...", AutoSize = true, Visible = plugin.HasEditableOptions };
			FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			bar.Controls.AddRange(new Control[] { insert, options });
			// Docking is laid out from the last control in the collection to the first, so the bar
			// takes the top, the editor the right, the list the left, and the text box fills what
			// remains.
			form.Controls.AddRange(new Control[] { html, items, editor, bar });

			Action refresh = () =>
			{
				html.Text = "";
				foreach (ISmartContent content in post)
				{
					LayoutStyle layout = content.Layout;
					html.AppendText(source.GeneratePublishHtml(content, null) + Environment.NewLine + string.Format(
						"layout: {0}, margins {1} {2} {3} {4}", layout.Alignment, layout.TopMargin, layout.RightMargin, layout.BottomMargin, layout.LeftMargin)
						+ Environment.NewLine + Environment.NewLine);
				}
			};
			insert.Click += (s, e) =>
			{
				ISmartContent content = new MemorySmartContent();
				if (source.CreateContent(form, content) != DialogResult.OK)
					return;
				post.Add(content);
				// post and the list box grow together, so a list index is also an index into post.
				items.Items.Add("item " + post.Count);
				refresh();
			};
			options.Click += (s, e) =>
			{
				source.EditOptions(form);
				refresh();
			};
			items.SelectedIndexChanged += (s, e) =>
			{
				editor.Visible = true;
				editor.SelectedContent = post[items.SelectedIndex];
			};
			editor.ContentEdited += (s, e) => refresh();
			Application.Run(form);
		}
	}
}
