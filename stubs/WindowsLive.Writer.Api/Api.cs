// Stand-in for the blog editor's plug-in API: only the types and members the plug-in uses, so that it
// builds and runs outside the editor.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
	public interface IProperties
	{
		string GetString(string name, string defaultValue);
		void SetString(string name, string value);
		int GetInt(string name, int defaultValue);
		void SetInt(string name, int value);
		bool Contains(string name);
	}

	public interface ISmartContent
	{
		IProperties Properties { get; }
		LayoutStyle Layout { get; }
	}

	public enum Alignment { None, Left, Right }

	public class LayoutStyle
	{
		public Alignment Alignment { get; set; }
		public int TopMargin { get; set; }
		public int RightMargin { get; set; }
		public int BottomMargin { get; set; }
		public int LeftMargin { get; set; }
	}

	public interface ISmartContentEditorSite { }

	public interface IPublishingContext { }

	public abstract class SmartContentSource
	{
		protected IProperties Options { get; private set; }

		public virtual void Initialize(IProperties pluginOptions)
		{
			Options = pluginOptions;
		}

		public abstract DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent);
		public abstract SmartContentEditor CreateEditor(ISmartContentEditorSite contentEditorSite);
		public abstract string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext);
		public abstract void EditOptions(IWin32Window dialogOwner);
	}

	public class SmartContentEditor : UserControl
	{
		private ISmartContent selectedContent;

		public event EventHandler ContentEdited;

		public ISmartContent SelectedContent
		{
			get { return selectedContent; }
			set
			{
				selectedContent = value;
				OnSelectedContentChanged();
			}
		}

		protected virtual void OnSelectedContentChanged() { }

		protected void OnContentEdited()
		{
			if (ContentEdited != null)
				ContentEdited(this, EventArgs.Empty);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class WriterPluginAttribute : Attribute
	{
		public WriterPluginAttribute(string id, string name)
		{
			Id = id;
			Name = name;
		}

		public string Id { get; private set; }
		public string Name { get; private set; }
		public string ImagePath { get; set; }
		public bool HasEditableOptions { get; set; }
		public string PublisherUrl { get; set; }
		public string Description { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class InsertableContentSourceAttribute : Attribute
	{
		public InsertableContentSourceAttribute(string menuText)
		{
			MenuText = menuText;
		}

		public string MenuText { get; private set; }
	}
}
