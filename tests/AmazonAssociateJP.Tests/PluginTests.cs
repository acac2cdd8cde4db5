using System;
using System.Configuration;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using Xunit;

namespace AmazonAssociateJP.Tests
{
	/// <summary>Each job run through the plug-in as the host runs it, against the service stand-in.</summary>
	public class PluginTests
	{
		static PluginTests()
		{
			AWSECommerceServiceStub.Program.Start(8766, "AKID", "SECRET");
			// The test host reads no App.config: point the plug-in's service URL setting at the stand-in.
			SettingsBase settings = (SettingsBase)typeof(AmazonAssociateJP).Assembly.GetType("AmazonAssociateJP.Properties.Settings").GetProperty("Default").GetValue(null);
			settings["AmazonAssociateJP_AWSECommerceService_AWSECommerceService"] = "http://127.0.0.1:8766/onca/soap";
		}

		private readonly MemoryProperties options = new MemoryProperties();
		private readonly AmazonAssociateJP plugin = new AmazonAssociateJP();

		public PluginTests()
		{
			plugin.Initialize(options);
			// The object is discarded, so its setters must write through to options; the options
			// test later reads "tag-22" back from them.
			new AmazonAssociateContent(options) { AwsAccessKeyId = "AKID", AwsSecretKey = "SECRET", AssociateID = "tag-22" };
		}

		/// <summary>Runs show, whose modal form act drives once it is open.</summary>
		private static DialogResult Drive(Func<DialogResult> show, Action<Form> act)
		{
			Exception error = null;
			// This is a Windows Forms timer, so it ticks on the message loop that the modal dialog
			// pumps, polling every 100 ms until a modal form is open.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				// LastOrDefault takes the most recently opened modal form.
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (form == null)
					return;
				// The timer stops before act runs, so act runs once per dialog.
				timer.Stop();
				// On failure the form is closed so show returns, and the error is thrown after it.
				try { act(form); }
				catch (Exception ex) { error = ex; form.Close(); }
			};
			timer.Start();
			DialogResult result = show();
			if (error != null)
				throw error;
			return result;
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			// This searches all descendants, and Single throws unless exactly one control has that
			// name.
			return (T)parent.Controls.Find(name, true).Single();
		}

		private DialogResult Insert(ISmartContent content, string keyword, int category, string title, string button)
		{
			return Drive(() => plugin.CreateContent(null, content), form =>
			{
				Find<TextBox>(form, "textBoxKeyword").Text = keyword;
				Find<ComboBox>(form, "comboBoxCategory").SelectedIndex = category;
				Find<Button>(form, "buttonSearch").PerformClick();
				ListBox results = Find<ListBox>(form, "listBoxResult");
				// If the title is not in the results, IndexOf gives -1 and no item is selected.
				results.SelectedIndex = results.Items.IndexOf(title);
				Find<Button>(form, button).PerformClick();
			});
		}

		[Fact]
		public void InsertStoresTheChosenItemAndCancelStoresNothing()
		{
			MemorySmartContent content = new MemorySmartContent();
			Assert.Equal(DialogResult.OK, Insert(content, "c", 1, "プログラミング言語C", "buttonOK"));
			AmazonAssociateContent stored = new AmazonAssociateContent(content, options);
			Assert.Equal("4000000022", stored.ASIN);
			Assert.Equal("B. カーニハン, D. リッチー", stored.Authers);
			Assert.Equal("http://images.example/4000000022L.jpg", stored.ImageUrlLarge);
			Assert.Equal(1, stored.CategoryIndex);

			MemorySmartContent cancelled = new MemorySmartContent();
			Assert.Equal(DialogResult.Cancel, Insert(cancelled, "猫", 3, "猫の恩返し", "buttonCancel"));
			// Cancel leaves the content without an ASIN property.
			Assert.False(cancelled.Properties.Contains("ASIN"));
		}

		[Fact]
		public void SearchFiltersByCategoryAndReportsTheServiceFault()
		{
			AmazonAssociateContent content = new AmazonAssociateContent(options);
			Assert.Equal(new[] { "猫の恩返し" }, AmazonSearcher.Search(content, "猫", "DVD").Select(i => i.ItemAttributes.Title));

			content.AwsSecretKey = "WRONG";
			SoapException fault = Assert.ThrowsAny<SoapException>(() => AmazonSearcher.Search(content, "猫", "DVD"));
			Assert.Contains("signature", fault.Message);
		}

		[Fact]
		public void PublishFillsTheFormatWithTheChosenImageSize()
		{
			new AmazonAssociateContent(options) { Format = "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}" };
			MemorySmartContent content = new MemorySmartContent();
			new AmazonAssociateContent(content, options) { ASIN = "A1", Title = "T", Authers = "Au", Artists = "Ar", Actors = "Ac", Url = "U", ImageUrlLarge = "L", ImageSize = 2 };
			// The format places the associate ID, URL, image, ASIN, title, authors, artists and
			// actors in order. ImageSize 2 yields the no-image small URL although a large URL is
			// set.
			Assert.Equal("tag-22|U|" + AmazonAssociateContent.NOIMAGEURLSMALL + "|A1|T|Au|Ar|Ac", plugin.GeneratePublishHtml(content, null));
		}

		[Fact]
		public void OptionsSavesOnOkAndKeepsOldValuesOnCancel()
		{
			foreach (string button in new[] { "buttonCancel", "buttonOK" })
			{
				// EditOptions returns nothing, so the lambda returns None. Cancel runs first, and
				// OK then stores the button name as the associate ID.
				Drive(() => { plugin.EditOptions(null); return DialogResult.None; }, form =>
				{
					Find<TextBox>(form, "textBoxAssociateID").Text = button;
					Find<TextBox>(form, "textBoxAwsSecretKey").Text = "NEW";
					Find<Button>(form, button).PerformClick();
				});
				Assert.Equal(button == "buttonOK" ? "buttonOK" : "tag-22", new AmazonAssociateContent(options).AssociateID);
			}
			// "NEW" comes from the OK pass.
			Assert.Equal("NEW", new AmazonAssociateContent(options).AwsSecretKey);
		}

		[Fact]
		public void SidebarKeepsAnItemsMarginsAndReportsEdits()
		{
			MemorySmartContent withMargins = new MemorySmartContent();
			LayoutStyle layout = withMargins.Layout;
			layout.TopMargin = 5;
			layout.RightMargin = 10;
			layout.BottomMargin = 15;
			layout.LeftMargin = 20;
			SmartContentEditor editor = plugin.CreateEditor(null);
			int edits = 0;
			editor.ContentEdited += (s, e) => edits++;
			editor.SelectedContent = withMargins;
			editor.SelectedContent = new MemorySmartContent();
			// Switching away and back must not overwrite the item's own margins with the editor's
			// values.
			editor.SelectedContent = withMargins;

			Assert.Equal(new[] { 5, 10, 15, 20 }, new[] { layout.TopMargin, layout.RightMargin, layout.BottomMargin, layout.LeftMargin });
			Assert.Equal(10m, Find<NumericUpDown>(editor, "numericUpDownRight").Value);
			Assert.Equal(1, Find<ComboBox>(editor, "comboBoxMargin").SelectedIndex);

			// Selection changes may raise ContentEdited, so only the alignment change below is
			// counted.
			edits = 0;
			Find<ComboBox>(editor, "comboBoxAlignment").SelectedIndex = 1;
			// Index 1 of the alignment list maps to Alignment.Left and raises exactly one edit.
			Assert.Equal(Alignment.Left, layout.Alignment);
			Assert.Equal(1, edits);
		}
	}
}
