/*
 * Sidebar editor for an inserted link: it mirrors the selected content's image size, alignment and
 * margins into the controls and writes changes straight back. OnSelectedContentChanged loads the
 * controls, and each control's change handler updates the content's Layout or properties and then
 * calls OnContentEdited. Setting a control's value while loading raises those same handlers, so
 * loading a selection can also write values back.
 */
using System;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace AmazonAssociateJP
{
	public partial class AmazonSearchResultContentEditor : SmartContentEditor
	{
		private IProperties globalProperties;

		/// <summary>
		/// A new wrapper over the current SelectedContent is built on each access, so nothing is
		/// cached between selections.
		/// </summary>
		private AmazonAssociateContent properties
		{
			get
			{
				return new AmazonAssociateContent(this.SelectedContent, globalProperties);
			}
		}

		public AmazonSearchResultContentEditor(IProperties globalProperties)
		{
			this.globalProperties = globalProperties;
			InitializeComponent();
		}

		protected override void OnSelectedContentChanged() {
			base.OnSelectedContentChanged();

			// When the index changes, this raises comboBoxImageSize_SelectedIndexChanged, which
			// also writes the size into the global store.
			comboBoxImageSize.SelectedIndex = properties.ImageSize;

			// Any alignment other than Left or Right shows as inline (index 0).
			switch (SelectedContent.Layout.Alignment)
			{
				case Alignment.None:
					comboBoxAlignment.SelectedIndex = 0;
					break;
				case Alignment.Left:
					comboBoxAlignment.SelectedIndex = 1;
					break;
				case Alignment.Right:
					comboBoxAlignment.SelectedIndex = 2;
					break;
				default:
					comboBoxAlignment.SelectedIndex = 0;
					break;
			}

			// Each box's ValueChanged writes all four boxes to the layout, so read the margins first.
			int[] margins = { SelectedContent.Layout.TopMargin, SelectedContent.Layout.RightMargin, SelectedContent.Layout.BottomMargin, SelectedContent.Layout.LeftMargin };
			// The boxes keep NumericUpDown's default 0–100 range, so a stored margin outside that
			// range makes the Value assignment throw.
			numericUpDownUp.Value = margins[0];
			numericUpDownRight.Value = margins[1];
			numericUpDownDown.Value = margins[2];
			numericUpDownLeft.Value = margins[3];

			// All-zero margins select 余白なし and hide the boxes; any nonzero side selects 余白の設定 and
			// shows them.
			if (SelectedContent.Layout.BottomMargin == 0
				&& SelectedContent.Layout.LeftMargin == 0
				&& SelectedContent.Layout.TopMargin == 0
				&& SelectedContent.Layout.RightMargin == 0)
			{
				comboBoxMargin.SelectedIndex = 0;
				ShowMarginEdit(false);
			}
			else
			{
				comboBoxMargin.SelectedIndex = 1;
				ShowMarginEdit(true);
			}
		}

		#region Event Handlers
		private void linkLabelSearch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The search form writes into this wrapper's post properties, and only an OK result
			// marks the content as edited.
			SearchForm f = new SearchForm(properties);
			DialogResult result = f.ShowDialog(this);
			f.Dispose();
			if (result == DialogResult.OK)
			{
				OnContentEdited();
			}
		}

		private void comboBoxImageSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			properties.ImageSize = comboBoxImageSize.SelectedIndex;
			this.OnContentEdited();
		}

		private void comboBoxAlignment_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (comboBoxAlignment.SelectedIndex)
			{
				case 0:
					SelectedContent.Layout.Alignment = Alignment.None;
					break;
				case 1:
					SelectedContent.Layout.Alignment = Alignment.Left;
					break;
				case 2:
					SelectedContent.Layout.Alignment = Alignment.Right;
					break;
				default:
					SelectedContent.Layout.Alignment = Alignment.None;
					break;
            }
			OnContentEdited();
		}

		private void comboBoxMargin_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxMargin.SelectedIndex == 0)
			{
				this.ShowMarginEdit(false);
				// Choosing no margin zeroes all four sides of the layout but leaves the box values
				// as they were.
				SelectedContent.Layout.BottomMargin = SelectedContent.Layout.LeftMargin = SelectedContent.Layout.TopMargin = SelectedContent.Layout.RightMargin = 0;
				OnContentEdited();
			}
			else
			{
				ShowMarginEdit(true);
				UpdateMargin();
			}
		}

		private void numericUpDownUp_ValueChanged(object sender, EventArgs e)
		{
			UpdateMargin();
		}

		private void numericUpDownLeft_ValueChanged(object sender, EventArgs e)
		{
			UpdateMargin();
		}

		private void numericUpDownDown_ValueChanged(object sender, EventArgs e)
		{
			UpdateMargin();
		}

		private void numericUpDownRight_ValueChanged(object sender, EventArgs e)
		{
			UpdateMargin();
		}
		#endregion

		#region Method
		/// <summary>
		/// Writes all four sides at once, so changing one box also commits the current values of
		/// the other three.
		/// </summary>
		private void UpdateMargin()
		{
			SelectedContent.Layout.TopMargin = (int)(numericUpDownUp.Value);
			SelectedContent.Layout.RightMargin = (int)(numericUpDownRight.Value);
			SelectedContent.Layout.BottomMargin = (int)(numericUpDownDown.Value);
			SelectedContent.Layout.LeftMargin = (int)(numericUpDownLeft.Value);

			OnContentEdited();
		}

		/// <summary>
		/// The four side labels and four boxes are shown or hidden together.
		/// </summary>
		private void ShowMarginEdit(bool show)
		{
			label8.Visible = label9.Visible = label10.Visible = label11.Visible = numericUpDownUp.Visible = numericUpDownRight.Visible = numericUpDownDown.Visible = numericUpDownLeft.Visible = show;
		}
		#endregion
	}
}
