/*
 * Code-behind for a WPF rich text editor control that ties a toolbar, two font combos, a margin
 * slider and insert popups to one RichTextBox. When the caret moves by mouse click or arrow key,
 * SetRichTextBoxContents reads the formatting at the selection and copies it into the toolbar. It
 * also stores the paragraph there in CurrentBlock for table insertion and re-attaches hyperlink
 * handlers and image resize adorners across the whole document. Going the other way, the combos,
 * color dialog, slider and popups apply values to the selection or caret, with point sizes turned
 * into pixels by 96/72. A counter compares the trimmed document length with MaxLength, which is
 * held between 1 and 2000, and documents move in and out through XamlPackageConverter. The shared
 * flags IsMultyLineSelect and IsMargineChanged let one handler hold back another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows.Media;
using System.Drawing.Imaging;

namespace JALDETRO.UIFramework.UI.Controls
{
	public partial class JALDETRORichEditer : UserControl
	{
		public static RoutedCommand LeftMarginUpdtCmnd = new RoutedCommand();

		/// <summary>
		/// The default of 0 does not raise the change callback, so MaxLength stays 0 until
		/// something sets it. Any value that is assigned then passes through
		/// MaxLengthPropertyChanged, which clamps it.
		/// </summary>
		public static readonly DependencyProperty MaxLengthProperty =
		  DependencyProperty.Register("MaxLength", typeof(int), typeof(JALDETRORichEditer), new PropertyMetadata(0,
		  new PropertyChangedCallback((o, e) => (o as JALDETRORichEditer).MaxLengthPropertyChanged(e))));

		public int MaxLength
		{
			get { return (int)GetValue(MaxLengthProperty); }
			set { SetValue(MaxLengthProperty, value); }
		}
		/// <summary>
		/// Holds the plain text of the paragraph at the selection start. SetRichTextBoxContents
		/// captures it whenever the selection has a single font family.
		/// </summary>
		private string _BeforeText;

		public string BeforeText
		{
			get { return _BeforeText; }
			set { _BeforeText = value; }
		}
		/// <summary>
		/// Ratio from points to pixels. Sizes typed or picked in points are multiplied by it before
		/// being applied, and sizes read back from the document are divided by it; for example 12
		/// points becomes 16 pixels.
		/// </summary>
		double factorSize = 96.0 / 72.0;
		/// <summary>
		/// One color dialog serves both the font color and the background color buttons, so its
		/// last chosen color carries over between opens.
		/// </summary>
		System.Windows.Forms.ColorDialog cDig = new System.Windows.Forms.ColorDialog();
		/// <summary>
		/// Pixel offset added to the slider value every time the guideline margin is set, including
		/// its first placement in richTextBox_Loaded.
		/// </summary>
		double sliderbarCorrection = 6.0;
		private System.Windows.Controls.ContextMenu contextMenu;

		/// <summary>
		/// Header and tooltip texts shared by CreateContextMenu and SetTooltip. The context menu
		/// assigns several of them to items by position, so changing one here changes both places.
		/// </summary>
		string cut = "잘라내기"; string copy = "복사하기"; string paste = "붙혀넣기"; string bold = "볼드"; string italic = "기울이기";
		string underline = "밑줄"; string bullet = "기호번호"; string number = "숫자번호"; string increase = "폰트작게"; string decrease = "폰트크게";
		string fontcolor = "글자색"; string fontbackground = "글바탕색"; string left = "좌측정렬"; string right = "우측정렬"; string center = "중앙정렬";
		string inIndentation = "내어쓰기"; string outIndentation = "들여쓰기";

		/// <summary>
		/// List kind found at the selection by GetSelectionListType; SetRichTextBoxContents reads
		/// it right afterwards to set the bullet and number buttons.
		/// </summary>
		private RichTextMarkerStyle MarkerStyle = RichTextMarkerStyle.NONE;
		/// <summary>
		/// Paragraph under the selection start, recorded at each toolbar sync. btnOk_Click passes
		/// it to AddTable as the block to insert after.
		/// </summary>
		private Block CurrentBlock = null;
		/// <summary>
		/// True while LeftMarginSlider_ValueChanged rewrites paragraph margins, so
		/// richTextBox_TextChanged skips the recount that those margin edits would trigger.
		/// </summary>
		private Boolean IsMargineChanged = false;
		/// <summary>
		/// Last string produced by GetValue, which btnString_Click loads back into the editor.
		/// </summary>
		private string content_value;
		/// <summary>
		/// Set when the selection is longer than 300 characters. While it is true the toolbar stays
		/// blank and btnOk_Click inserts no table.
		/// </summary>
		private bool IsMultyLineSelect;
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public JALDETRORichEditer()
		{
			// InitializeComponent must run first, because every handler below is attached to named
			// elements that it creates.
			InitializeComponent();

			#region Event Subscribes

			// Add event handlers and update command for RichTextEditor
			richTextBox.AcceptsReturn = true;
			richTextBox.AcceptsTab = true;
			btnFontColor.Click += new RoutedEventHandler(btnPallet_Click);
			btnBackground.Click += new RoutedEventHandler(btnPallet_Click);
			btnDocumnet.Click += new RoutedEventHandler(btnDocumnet_Click);
			btnString.Click += new RoutedEventHandler(btnString_Click);
			btnSave.Click += new RoutedEventHandler(btnSave_Click);
			btnLoad.Click += new RoutedEventHandler(btnLoad_Click);
			richTextBox.Loaded += new RoutedEventHandler(richTextBox_Loaded);
			// handledEventsToo is needed because RichTextBox marks the left-button-up event as
			// handled during its own selection work. A plain subscription would therefore miss
			// clicks inside the text.
			richTextBox.AddHandler(RichTextBox.MouseLeftButtonUpEvent, new RoutedEventHandler(RichTextMouseClick), handledEventsToo: true);
			// Both key handlers also receive handled events, so arrow keys that the editor
			// consumes still resync the toolbar on key up.
			richTextBox.AddHandler(RichTextBox.PreviewKeyDownEvent, new KeyEventHandler(Document_PreviewKeyDown), true);
			richTextBox.AddHandler(RichTextBox.PreviewKeyUpEvent, new KeyEventHandler(Document_PreviewKeyUp), true);
			// RichTextInputChanged is an event of this box's own type that returns bool, and the
			// handler's result is passed back to it.
			richTextBox.RichTextInputChanged += richTextBox_RichTextInputChanged;
			richTextBox.TextChanged += new TextChangedEventHandler(richTextBox_TextChanged);
			cboFontSize.SelectionChanged += new SelectionChangedEventHandler(cboFontSize_SelectionChanged);
			cboFontFamily.KeyUp += new KeyEventHandler(cboFontFamily_KeyUp);
			cboFontSize.KeyUp += new KeyEventHandler(cboFontSize_KeyUp);
			cboFontSize.KeyDown += new KeyEventHandler(cboFontSize_KeyDown);

			btnLeft.Click += new RoutedEventHandler(btnTextAlignment_Click);
			btnCenter.Click += new RoutedEventHandler(btnTextAlignment_Click);
			btnRight.Click += new RoutedEventHandler(btnTextAlignment_Click);
			btnJustify.Click += new RoutedEventHandler(btnTextAlignment_Click);
			btnBullet.Click += new RoutedEventHandler(btnMarkStyle_Click);
			btnNumber.Click += new RoutedEventHandler(btnMarkStyle_Click);

			LeftMarginSlider.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(LeftMarginSlider_PreviewMouseLeftButtonDown);
			LeftMarginSlider.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(LeftMarginSlider_PreviewMouseLeftButtonUp);
			LeftMarginSlider.ValueChanged += new RoutedPropertyChangedEventHandler<double>(LeftMarginSlider_ValueChanged);

			btnAddImage.Click += new RoutedEventHandler(btnAddImage_Click);
			btnAddTable.Click += new RoutedEventHandler(btnAddTable_Click);

			// Built here, after InitializeComponent, because the menu is assigned to richTextBox
			// and the tooltips are set on toolbar buttons that must already exist.
			CreateContextMenu();
			SetTooltip();
			#endregion
		}

		private void btnSubscript_Click(object sender, RoutedEventArgs e)
		{
			EditingCommands.ToggleSubscript.Execute(richTextBox.Selection, richTextBox);
		}

		/// <summary>
		/// Zero, negative values and anything of 2000 or more become 2000, so the effective range
		/// is 1 to 2000; 5000 becomes 2000 while 150 stays. The nested set re-enters this callback
		/// once, sees 2000 again and stops, because setting an equal value raises no further
		/// change.
		/// </summary>
		private void MaxLengthPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			if (MaxLength <= 0 || MaxLength >= 2000)
				MaxLength = 2000;
			lblMaxCount.Content = MaxLength.ToString();
		}

		private void btnPrint_Click(object sender, RoutedEventArgs e)
		{
			DocumentHelper.Print(richTextBox.Document);
		}

		#endregion

		void LeftMarginSlider_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			guideline.Visibility = Visibility.Hidden;
		}

		/// <summary>
		/// The guideline is visible only while the slider thumb is held: it is shown on press and
		/// hidden on release.
		/// </summary>
		void LeftMarginSlider_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			guideline.Visibility = Visibility.Visible;
		}

		/// <summary>
		/// The hyperlink popup and the table popup exclude each other: opening one unchecks the
		/// other's button and hides its popup. With a non-empty selection the link text is copied
		/// from that selection and locked, since AddHyperlink then wraps the selected content
		/// instead of inserting the text.
		/// </summary>
		private void btnAddHyperlink_Click(object sender, RoutedEventArgs e)
		{
			if (btnAddTable.IsChecked == true)
			{
				btnAddTable.IsChecked = false;
				popup.Visibility = Visibility.Hidden;
			}

			if (btnAddHyperlink.IsChecked == true)
			{
				hyper_popup.Visibility = Visibility.Visible;
				if (!richTextBox.Selection.IsEmpty)
				{
					TextRange linktextrangt = new TextRange(richTextBox.Selection.Start, richTextBox.Selection.End);
					txtlinkText.Text = linktextrangt.Text;
					txtlinkText.IsReadOnly = true;
				}
			}
			else
			{
				txtlinkText.IsReadOnly = false;
				hyper_popup.Visibility = Visibility.Hidden;
			}
		}

		/// <summary>
		/// Works like btnAddHyperlink_Click: it closes the hyperlink popup, then shows or hides the
		/// table popup to match the toggle.
		/// </summary>
		private void btnAddTable_Click(object sender, RoutedEventArgs e)
		{
			if (btnAddHyperlink.IsChecked == true)
			{
				btnAddHyperlink.IsChecked = false;
				hyper_popup.Visibility = Visibility.Hidden;
			}

			if (btnAddTable.IsChecked == true)
				popup.Visibility = Visibility.Visible;
			else
				popup.Visibility = Visibility.Hidden;
		}

		private void table_Add_KeyDown(object sender, KeyEventArgs e)
		{
			NumberKeyCheck(sender, e);
		}

		private void cboFontSize_KeyDown(object sender, KeyEventArgs e)
		{
			NumberKeyCheck(sender, e);
		}

		/// <summary>
		/// Lets through only digits from the main row or the keypad, plus Back, Delete, Insert, Tab
		/// and Enter. Any other key is marked handled, which keeps it from reaching the box; the
		/// table size fields and the font size combo both use this check.
		/// </summary>
		private void NumberKeyCheck(object sender, KeyEventArgs e)
		{
			Boolean IsCheck = false;
			if (e.Key == Key.D0 || e.Key == Key.D1 || e.Key == Key.D2 || e.Key == Key.D3 || e.Key == Key.D4 || e.Key == Key.D5 || e.Key == Key.D6 || e.Key == Key.D7 || e.Key == Key.D8 || e.Key == Key.D9 ||
			e.Key == Key.NumPad0 || e.Key == Key.NumPad1 || e.Key == Key.NumPad2 || e.Key == Key.NumPad3 || e.Key == Key.NumPad4 || e.Key == Key.NumPad5 || e.Key == Key.NumPad6 || e.Key == Key.NumPad7 || e.Key == Key.NumPad8 || e.Key == Key.NumPad9 ||
			e.Key == Key.Back || e.Key == Key.Delete || e.Key == Key.Insert || e.Key == Key.Tab || e.Key == Key.Enter)
				IsCheck = true;

			if (!IsCheck)
				e.Handled = true;
		}

		/// <summary>
		/// Clears the field when its trimmed text is not a valid int. For example '12' stays, while
		/// '3x' or a number beyond the int range throws and is cleared.
		/// </summary>
		private void table_Add_LostFocus(object sender, RoutedEventArgs e)
		{
			TextBox text = sender as TextBox;
			try
			{
				if (!string.IsNullOrEmpty(text.Text.Trim()))
				{
					int count = int.Parse(text.Text.Trim());
				}
			}
			catch
			{
				text.Text = "";
			}
		}

		/// <summary>
		/// Inserts the link, then closes the popup and returns focus so that typing continues in
		/// the document.
		/// </summary>
		private void btn_hyperOk_Click(object sender, RoutedEventArgs e)
		{
			AddHyperlink(txthyperlink.Text, txtlinkText.Text);
			hyper_popup.Visibility = Visibility.Hidden;
			btnAddHyperlink.IsChecked = false;
			richTextBox.Focus();
		}

		/// <summary>
		/// Cancelling also empties both inputs and unlocks the link text, undoing what
		/// btnAddHyperlink_Click set up.
		/// </summary>
		private void btn_hypercancel_Click(object sender, RoutedEventArgs e)
		{
			txthyperlink.Text = "";
			txtlinkText.Text = "";
			txtlinkText.IsReadOnly = false;
			hyper_popup.Visibility = Visibility.Hidden;
			btnAddHyperlink.IsChecked = false;
			richTextBox.Focus();
		}

		/// <summary>
		/// Does nothing while a selection of more than 300 characters is active. Width is optional:
		/// text that fails to parse becomes 0, which AddTable treats as no fixed column width. Row
		/// and column counts must parse, otherwise a notice appears and nothing is inserted; after
		/// a successful insert the fields reset to 100, 3 and 5.
		/// </summary>
		private void btnOk_Click(object sender, RoutedEventArgs e)
		{
			if (IsMultyLineSelect)
				return;

			int row = 0;
			int column = 0;
			int width = 0;

			try
			{
				width = int.Parse(table_width.Text);
			}
			catch
			{
				width = 0;
			}

			try
			{
				row = int.Parse(table_row.Text);
			}
			catch
			{
				JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "행 의 갯수가 잘못되었습니다.", MessageBoxType.Notice);
				return;
			}
			try
			{
				column = int.Parse(table_column.Text);
			}
			catch
			{
				JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "열 의 갯수가 잘못되었습니다.", MessageBoxType.Notice);
				return;
			}

			// CurrentBlock is the paragraph recorded at the last toolbar sync, not one read from
			// the caret at this moment.
			AddTable(CurrentBlock, row, column, width);
			table_width.Text = "100";
			table_row.Text = "3";
			table_column.Text = "5";
			popup.Visibility = Visibility.Hidden;
			btnAddTable.IsChecked = false;
			richTextBox.Focus();
		}

		private void btnCancel_Click(object sender, RoutedEventArgs e)
		{
			popup.Visibility = Visibility.Hidden;
			btnAddTable.IsChecked = false;
			richTextBox.Focus();
		}

		private void btnAddImage_Click(object sender, RoutedEventArgs e)
		{
			AddImage();
		}

		/// <summary>
		/// Event handler for Bullet Style, Number Style Buttons
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Routed event argument object</param>
		private void btnMarkStyle_Click(object sender, RoutedEventArgs e)
		{
			// Only keeps the bullet and number buttons from both being checked; the clicked button
			// keeps whatever state its own click gave it.
			if (sender is ToggleButton)
			{
				if (!sender.Equals(btnBullet))
					btnBullet.IsChecked = false;

				if (!sender.Equals(btnNumber))
					btnNumber.IsChecked = false;
			}
		}

		/// <summary>
		/// Event handler for Text Alignment Buttons
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Routed event argument object</param>
		private void btnTextAlignment_Click(object sender, RoutedEventArgs e)
		{
			// Same rule for the four alignment buttons: every button except the one clicked is
			// unchecked.
			if (sender is ToggleButton)
			{
				if (!sender.Equals(btnLeft))
					btnLeft.IsChecked = false;

				if (!sender.Equals(btnCenter))
					btnCenter.IsChecked = false;

				if (!sender.Equals(btnRight))
					btnRight.IsChecked = false;

				if (!sender.Equals(btnJustify))
					btnJustify.IsChecked = false;
			}
		}

		/// <summary>
		/// Enter commits a typed font name. The name is applied only when exactly one entry in the
		/// combo's font collection equals it; no match, or any exception, leaves the document
		/// unchanged.
		/// </summary>
		private void cboFontFamily_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				string fontFamily = (string)cboFontFamily.GetValue(ComboBox.TextProperty);
				if (!string.IsNullOrEmpty(fontFamily))
				{
					try
					{
						IEnumerable<string> fontNames = cboFontFamily.GetFontFamilyCollection.Where(item => item == fontFamily);
						if (fontNames.Count() == 1)
							SetFontFamily(richTextBox, fontNames.First());
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Enter commits a typed point size: '12' becomes 12 × 96/72 = 16 pixels, rounded to two
		/// decimals, and is applied to the selection. Text that does not parse as a double is
		/// ignored.
		/// </summary>
		private void cboFontSize_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				string fontSize = (string)cboFontSize.GetValue(ComboBox.TextProperty);
				if (!string.IsNullOrEmpty(fontSize))
				{
					try
					{
						double size = double.Parse(fontSize);
						double size2 = Math.Round(factorSize * size, 2);
						SetFontSize(richTextBox, size2);
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Picks the default font entry by its exact item text. It then sizes the margin slider
		/// from the box's rendered width, which is known only after loading; a 600-pixel box gives
		/// a slider 576 wide with a maximum of 564.
		/// </summary>
		private void richTextBox_Loaded(object sender, RoutedEventArgs e)
		{
			foreach (object item in cboFontFamily.Items)
			{
				if (item.ToString() == "맑은 고딕")
				{
					cboFontFamily.SelectedIndex = cboFontFamily.Items.IndexOf(item);
					break;
				}
			}

			LeftMarginSlider.Maximum = richTextBox.ActualWidth - 36;
			LeftMarginSlider.Width = richTextBox.ActualWidth - 24;

			guideline.SetValue(FrameworkElement.MarginProperty, new Thickness(sliderbarCorrection, 0, 0, 0));
		}

		/// <summary>
		/// Before a key is processed with text selected, re-applies the combo's font family when
		/// the selection has one family that differs from it. A selection with mixed families
		/// reports UnsetValue and is left alone.
		/// </summary>
		private void Document_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (!richTextBox.Selection.IsEmpty)
			{
				string fontFamily = cboFontFamily.SelectedValue as string;
				if (string.IsNullOrEmpty(fontFamily))
					return;

				if (richTextBox.Selection.GetPropertyValue(Control.FontFamilyProperty) == System.Windows.DependencyProperty.UnsetValue)
					return;

				FontFamily ff = (FontFamily)richTextBox.Selection.GetPropertyValue(Control.FontFamilyProperty);
				if (!fontFamily.Equals(ff.Source))
				{
					richTextBox.Selection.ApplyPropertyValue(Control.FontFamilyProperty, new FontFamily(fontFamily));
				}
			}
		}

		/// <summary>
		/// Only the arrow keys trigger a resync here, because they move the caret without a mouse
		/// click.
		/// </summary>
		private void Document_PreviewKeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.Up || e.Key == Key.Down)
			{
				SetRichTextBoxContents();
			}
		}

		/// <summary>
		/// Returns true only when cboFontFamily_RichEditerInputText has inserted the composed text
		/// itself; empty text returns false.
		/// </summary>
		private bool richTextBox_RichTextInputChanged(TextCompositionEventArgs e)
		{
			if (!string.IsNullOrEmpty(e.Text))
			{
				if (cboFontFamily_RichEditerInputText(e.Text))
				{
					return true;
				}
				else
					return false;
			}
			else
				return false;
		}
		/// <summary>
		/// Recounts characters only for real changes, and not while the margin slider is editing
		/// paragraph margins.
		/// </summary>
		private void richTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (e.Changes.Count == 0)
				return;

			if (IsMargineChanged)
				return;

			setCurrentTextCount();
		}

		/// <summary>
		/// Replaces the whole document and refreshes the count. Hyperlink handlers and image resize
		/// adorners are attached again, since event handlers added by this control are not part of
		/// the loaded content.
		/// </summary>
		private void btnLoad_Click(object sender, RoutedEventArgs e)
		{
			FlowDocument fd = XamlPackageConverter.Load();
			richTextBox.Document = fd;
			GetDependencyObject(richTextBox.Document);
			setCurrentTextCount();
		}

		/// <summary>
		/// Counts by selecting the whole document and measuring its trimmed text, so leading and
		/// trailing whitespace does not count. Restoring the caret afterwards collapses any
		/// selection the user had. A count above MaxLength turns the number red; 2001 characters
		/// with MaxLength 2000 shows red.
		/// </summary>
		private void setCurrentTextCount()
		{
			TextPointer tempCaret = richTextBox.CaretPosition;
			richTextBox.SelectAll();
			var currentTextCount = richTextBox.Selection.Text.Trim().Length;
			richTextBox.CaretPosition = tempCaret;

			if (currentTextCount > MaxLength)
				tbCurrent.Foreground = Brushes.Red;
			else
				tbCurrent.Foreground = Brushes.Black;

			tbCurrent.Text = currentTextCount.ToString();
		}

		private void btnSave_Click(object sender, RoutedEventArgs e)
		{
			XamlPackageConverter.Save(richTextBox.Document);
		}

		/// <summary>
		/// Applies a font only while the drop-down is open, that is, when the user picks an item.
		/// SetRichTextBoxContents changes SelectedIndex with the drop-down closed, and this check
		/// keeps those syncs from reformatting the selection.
		/// </summary>
		private void cboFontFamily_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!cboFontFamily.IsDropDownOpen)
				return;
			if (!this.IsInitialized)
				return;
			string fontFamily = cboFontFamily.SelectedValue as string;
			if (string.IsNullOrEmpty(fontFamily))
				return;
			SetFontFamily(richTextBox, fontFamily);
		}

		/// <summary>
		/// Same guard as the font family combo. The chosen point size is turned into pixels, so 9
		/// becomes 12; a null or non-numeric value ends the handler with no change.
		/// </summary>
		private void cboFontSize_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (!cboFontSize.IsDropDownOpen)
				return;

			if (!this.IsInitialized)
				return;

			string fontSize = cboFontSize.SelectedValue as string;
			double size;
			double size2;
			try
			{
				size = double.Parse(fontSize);
				size2 = Math.Round(factorSize * size, 2);
			}
			catch
			{
				return;
			}
			SetFontSize(richTextBox, size2);
		}

		private void RichTextMouseClick(object sender, RoutedEventArgs e)
		{
			SetRichTextBoxContents();
		}

		/// <summary>
		/// Copies the formatting at the selection into the toolbar. Selections longer than 300
		/// characters skip the sync: the combos and toggle buttons are blanked and
		/// IsMultyLineSelect is set. Otherwise each control takes the selection's value, and
		/// UnsetValue, which means mixed formatting, leaves a control blank or unchecked. The
		/// method ends by re-hooking hyperlinks and images across the whole document and storing
		/// the start paragraph in CurrentBlock.
		/// </summary>
		private void SetRichTextBoxContents()
		{

			if (!richTextBox.Selection.IsEmpty)
			{
				if (richTextBox.Selection.Text.Length > 300)
				{
					if (cboFontFamily.Text != "")
						cboFontFamily.Text = "";

					if (cboFontSize.Text != "")
						cboFontSize.Text = "";

					if (btnBold.IsChecked == true)
						btnBold.IsChecked = false;

					if (btnItalic.IsChecked == true)
						btnItalic.IsChecked = false;

					if (btnUnderline.IsChecked == true)
						btnUnderline.IsChecked = false;

					if (btnLeft.IsChecked == true)
						btnLeft.IsChecked = false;

					if (btnCenter.IsChecked == true)
						btnCenter.IsChecked = false;

					if (btnRight.IsChecked == true)
						btnRight.IsChecked = false;

					if (btnJustify.IsChecked == true)
						btnJustify.IsChecked = false;

					IsMultyLineSelect = true;

					return;
				}
			}

			TextPointer position = richTextBox.Selection.Start;
			if (position == null)
				return;

			Paragraph paragraph = position.Paragraph;

			// Cleared only after the length check, so a short selection or a plain caret allows
			// table insertion again.
			IsMultyLineSelect = false;

			double fontSize = 10;
			#region FontFamily
			if (richTextBox.Selection.GetPropertyValue(Control.FontFamilyProperty) == DependencyProperty.UnsetValue)
			{
				cboFontFamily.Text = "";
			}
			else
			{
				string fontFamily = richTextBox.Selection.GetPropertyValue(Control.FontFamilyProperty).ToString();
				// found stays true while no item has matched. If it is still true at the end, the
				// font name is shown as free text instead of a selected item.
				bool found = true;

				// Setting SelectedIndex here raises SelectionChanged, but that handler returns at
				// once because the drop-down is closed.
				foreach (object item in cboFontFamily.Items)
				{
					if (item.ToString() == fontFamily)
					{
						cboFontFamily.SelectedIndex = cboFontFamily.Items.IndexOf(item);
						found = false;
						break;
					}
				}

				if (richTextBox.Selection != null && richTextBox.Selection.Start.Paragraph != null)
				{
					// obtiene el contenido de texto del párrafo actual
					this._BeforeText = new TextRange(richTextBox.Selection.Start.Paragraph.ContentStart, richTextBox.Selection.Start.Paragraph.ContentEnd).Text;
				}

				if (found)
					cboFontFamily.Text = fontFamily;
			}
			#endregion

			#region FontSize
			if (richTextBox.Selection.GetPropertyValue(Control.FontSizeProperty) == DependencyProperty.UnsetValue)
			{
				cboFontSize.Text = "";
			}
			else
			{
				// Turns the pixel size back into points at one decimal, then snaps the fraction:
				// below .3 it drops, .3 to .7 becomes .5, and above .7 it rounds up. For example
				// 14 pixels is 10.5 points; 13.33 pixels is 9.9975, which rounds to 10.0 and stays
				// 10; 15.2 pixels is 11.4, which becomes 11.5.
				fontSize = Math.Round(double.Parse(richTextBox.Selection.GetPropertyValue(Control.FontSizeProperty).ToString()) / factorSize, 1, MidpointRounding.AwayFromZero);

				if (fontSize % 1 < 0.3)
					fontSize = Math.Truncate(fontSize);
				else if (fontSize % 1 >= 0.3 && fontSize % 1 <= 0.7)
				{
					fontSize = Math.Truncate(fontSize);
					fontSize += 0.5;
				}
				else
					fontSize = Math.Round(fontSize, 0);

				// Items are matched by their string form. With no match the size is written with
				// the format '#.#', which prints 10 as '10' and 10.5 as '10.5'.
				bool found = true;

				foreach (object item in cboFontSize.Items)
				{
					if (item.ToString() == fontSize.ToString())
					{
						cboFontSize.SelectedIndex = cboFontSize.Items.IndexOf(item);
						found = false;
						break;
					}
				}

				if (found)
					cboFontSize.Text = fontSize.ToString("#.#");
			}
			#endregion

			#region Color
			// The selection's single brush is read back through its string form, which HexToColor
			// parses. A null or mixed foreground shows a black swatch.
			if (richTextBox.Selection.GetPropertyValue(Control.ForegroundProperty) == null ||
				richTextBox.Selection.GetPropertyValue(Control.ForegroundProperty) == DependencyProperty.UnsetValue)
			{
				lblFontColor.Background = new SolidColorBrush(Colors.Black);
			}
			else
			{
				lblFontColor.Background = new SolidColorBrush(HexToColor(richTextBox.Selection.GetPropertyValue(Control.ForegroundProperty).ToString()));
			}
			#endregion

			#region Background
			// When the range reports no single background, the nearest enclosing Span is checked,
			// so a background set on that Span still shows in the swatch. If there is none, the
			// swatch is black.
			if (richTextBox.Selection.GetPropertyValue(TextElement.BackgroundProperty) == null ||
				richTextBox.Selection.GetPropertyValue(TextElement.BackgroundProperty) == DependencyProperty.UnsetValue)
			{
				Span span = FindSpanAncestor(richTextBox.Selection.Start.Parent);
				if (span == null)
				{
					lblBackColor.Background = new SolidColorBrush(Colors.Black);
				}
				else if (span.Background == null)
				{
					lblBackColor.Background = new SolidColorBrush(Colors.Black);
				}
				else
					lblBackColor.Background = span.Background;
			}
			else
			{
				lblBackColor.Background = new SolidColorBrush(HexToColor(richTextBox.Selection.GetPropertyValue(TextElement.BackgroundProperty).ToString()));
			}
			#endregion

			/***********************************************************************************************
			* Toggle buttons are set to checked status if properties are set... 
				otherwise unchecked
			***********************************************************************************************/

			#region Text properties
			ToggleButtonState(btnBold, TextElement.FontWeightProperty, FontWeights.Bold);
			ToggleButtonState(btnItalic, TextElement.FontStyleProperty, FontStyles.Italic);
			ToggleButtonState(btnUnderline, Inline.TextDecorationsProperty, TextDecorations.Underline);
			#endregion

			// Paragraph alignment uses the same check: when the selection has one alignment,
			// exactly the matching button is checked, and when it is mixed, none is.
			ToggleButtonState(btnLeft, Block.TextAlignmentProperty, TextAlignment.Left);
			ToggleButtonState(btnCenter, Block.TextAlignmentProperty, TextAlignment.Center);
			ToggleButtonState(btnRight, Block.TextAlignmentProperty, TextAlignment.Right);
			ToggleButtonState(btnJustify, Block.TextAlignmentProperty, TextAlignment.Justify);

			// GetSelectionListType stores its result in MarkerStyle, which the branches below
			// read.
			GetSelectionListType();
			if (MarkerStyle == RichTextMarkerStyle.NONE)
			{
				btnNumber.IsChecked = false;
				btnBullet.IsChecked = false;
			}
			else if (MarkerStyle == RichTextMarkerStyle.Bullet)
			{
				btnNumber.IsChecked = false;
				btnBullet.IsChecked = true;
			}
			else if (MarkerStyle == RichTextMarkerStyle.NUMBER)
			{
				btnNumber.IsChecked = true;
				btnBullet.IsChecked = false;
			}
			// The slider follows the paragraph margin only when one paragraph is selected and its
			// margin is uniform; a NaN left margin counts as 0. If the value changes, assigning it
			// raises LeftMarginSlider_ValueChanged, which writes the margin back to that
			// paragraph.
			if (richTextBox.Selection.GetPropertyValue(Block.MarginProperty) != DependencyProperty.UnsetValue)
			{
				List<Paragraph> pList = GetParagraphs();
				if (pList.Count == 1)
				{
					if (!Double.IsNaN(pList[0].Margin.Left))
						LeftMarginSlider.Value = pList[0].Margin.Left;
					else
						LeftMarginSlider.Value = 0;
				}
			}
			// The guideline is moved to match the slider in every case, using the same offset as
			// during a drag.
			guideline.SetValue(FrameworkElement.MarginProperty, new Thickness(LeftMarginSlider.Value + sliderbarCorrection, 0, 0, 0));

			// Scans the whole document each time, so hyperlinks and images added by any route get
			// their handlers and adorners on the next click or arrow key.
			GetDependencyObject(richTextBox.Document);

			if (paragraph != null)
			{
				CurrentBlock = paragraph;
			}
		}
		#region Background And Foreground color events
		/// <summary>
		/// Shared by both color buttons, which are told apart by sender. The WinForms color is
		/// copied channel by channel, alpha included, into a WPF brush and applied to the
		/// selection. Cancelling the dialog changes nothing, but focus still returns to the editor.
		/// </summary>
		private void btnPallet_Click(object sender, RoutedEventArgs e)
		{
			cDig.AllowFullOpen = true;
			cDig.ShowHelp = true;
			cDig.FullOpen = true;
			if (cDig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				System.Drawing.Color selectedColor = new System.Drawing.Color();
				selectedColor = cDig.Color;

				System.Windows.Media.SolidColorBrush myBrush = new System.Windows.Media.SolidColorBrush(new System.Windows.Media.Color()
				{
					A = selectedColor.A,
					R = selectedColor.R,
					G = selectedColor.G,
					B = selectedColor.B
				});

				if (sender.Equals(btnFontColor))
				{
					richTextBox.Selection.ApplyPropertyValue(RichTextBox.ForegroundProperty, myBrush);
				}
				else if (sender.Equals(btnBackground))
				{
					richTextBox.Selection.ApplyPropertyValue(TextElement.BackgroundProperty, myBrush);
				}
			}
			richTextBox.Focus();
		}
		#endregion
		#region CommandFontFinCombobox's KeyRichEditerInputText
		/// <summary>
		/// Inserts typed text itself, but only when a font family is selected. The size parse only
		/// tests whether the combo holds a number; if it fails, the size combo is resynced from the
		/// selection the same way SetRichTextBoxContents does it. The text is then inserted at the
		/// caret only when the caret lies strictly inside a top-level block's content; otherwise
		/// the method returns false and inserts nothing.
		/// </summary>
		private bool cboFontFamily_RichEditerInputText(string value)
		{
			string fontFamily = cboFontFamily.SelectedValue as string;
			string fontSize = cboFontSize.SelectedValue as string;

			if (string.IsNullOrEmpty(fontFamily))
			{
				return false;
			}

			try
			{
				// An empty SelectedValue falls back to the typed combo text, so a size that is not
				// in the list still counts as a number.
				if (string.IsNullOrEmpty(fontSize) && !string.IsNullOrEmpty(cboFontSize.Text))
					fontSize = cboFontSize.Text;

				double size = double.Parse(fontSize);
				double size2 = Math.Round(factorSize * size, 2);
			}
			catch
			{
				double fontSize2 = 10;
				#region FontSize
				if (richTextBox.Selection.GetPropertyValue(Control.FontSizeProperty) == DependencyProperty.UnsetValue)
				{
					cboFontSize.Text = "";
				}
				else
				{
					fontSize2 = Math.Round(double.Parse(richTextBox.Selection.GetPropertyValue(Control.FontSizeProperty).ToString()) / factorSize, 1, MidpointRounding.AwayFromZero);

					if (fontSize2 % 1 < 0.3)
						fontSize2 = Math.Truncate(fontSize2);
					else if (fontSize2 % 1 >= 0.3 && fontSize2 % 1 <= 0.7)
					{
						fontSize2 = Math.Truncate(fontSize2);
						fontSize2 += 0.5;
					}
					else
						fontSize2 = Math.Round(fontSize2, 0);

					bool found = true;

					foreach (object item in cboFontSize.Items)
					{
						if (item.ToString() == fontSize2.ToString())
						{
							cboFontSize.SelectedIndex = cboFontSize.Items.IndexOf(item);
							found = false;
							break;
						}
					}

					if (found)
						cboFontSize.Text = fontSize2.ToString("#.#");
				}
				#endregion
			}

			TextPointer curCaret = richTextBox.CaretPosition.GetPositionAtOffset(0, LogicalDirection.Forward);
			// CompareTo results of -1 and 1 require the caret to be strictly after the block's
			// content start and strictly before its content end. A caret at either boundary
			// therefore finds no block.
			var BlockResult = richTextBox.Document.Blocks.Where(x => x.ContentStart.CompareTo(curCaret) == -1 && x.ContentEnd.CompareTo(curCaret) == 1).FirstOrDefault();
			if (BlockResult != null)
			{
				// Text inserted into the run at the caret takes that run's formatting. The caret
				// then moves to the insertion position found forward from curCaret.
				curCaret.InsertTextInRun(value);
				richTextBox.CaretPosition = curCaret.GetInsertionPosition(LogicalDirection.Forward);
			}
			else
			{
				return false;
			}
			return true;
		}
		#endregion
		#region FontFamily and FontSize Method
		/// <summary>
		/// Applies the family only to a non-empty selection. With just a caret nothing changes, but
		/// focus still returns to the target.
		/// </summary>
		private void SetFontFamily(RichTextBox target, string value)
		{
			if (target == null)
				return;

			if (target.Selection != null && !target.Selection.IsEmpty)
			{
				TextRange tr = new TextRange(target.Selection.Start, target.Selection.End);
				tr.ApplyPropertyValue(Control.FontFamilyProperty, new FontFamily(value));
			}

			target.Focus();
		}
		/// <summary>
		/// Expects the size already in pixels; every caller multiplies points by factorSize first.
		/// </summary>
		private void SetFontSize(RichTextBox target, double size)
		{
			if (target == null)
				return;

			if (target.Selection != null && !target.Selection.IsEmpty)
			{
				TextRange tr = new TextRange(target.Selection.Start, target.Selection.End);
				tr.ApplyPropertyValue(Control.FontSizeProperty, size);
			}

			target.Focus();
		}
		#endregion

		#region HexToColor
		/// <summary>
		/// Accepts '#AARRGGBB' or '#RRGGBB'; anything else, including the text of a non-solid
		/// brush, gives Transparent. For example '#80FF0000' gives alpha 128 with full red, and
		/// '#00FF00' gives opaque green.
		/// </summary>
		private System.Windows.Media.Color HexToColor(string hex)
		{
			if (Regex.IsMatch(hex, "^(#){1}([a-fA-F0-9]){8}$"))
			{
				hex = hex.Replace("#", "");

				byte a = Convert.ToByte(hex.Substring(0, 2), 16); // 0~255까지의 수를 가 16진수로 바꿔, ToByte를 통해 Byte형태로 리턴
				byte r = Convert.ToByte(hex.Substring(2, 2), 16);
				byte g = Convert.ToByte(hex.Substring(4, 2), 16);
				byte b = Convert.ToByte(hex.Substring(6, 2), 16);

				return System.Windows.Media.Color.FromArgb(a, r, g, b);
			}

			if (Regex.IsMatch(hex, "^(#){1}([a-fA-F0-9]){6}$"))
			{
				hex = hex.Replace("#", "");

				byte r = Convert.ToByte(hex.Substring(0, 2), 16); // 0~255까지의 수를 가 16진수로 바꿔, ToByte를 통해 Byte형태로 리턴
				byte g = Convert.ToByte(hex.Substring(2, 2), 16);
				byte b = Convert.ToByte(hex.Substring(4, 2), 16);

				return System.Windows.Media.Color.FromArgb(255, r, g, b);
			}
			return Colors.Transparent;
		}
		#endregion
		#region ToggleButtonState
		/// <summary>
		/// Mixed formatting comes back as UnsetValue and, like null, leaves the button unchecked.
		/// </summary>
		private void ToggleButtonState(ToggleButton button, DependencyProperty formattingProperty, object expectedValue)
		{
			// get the value of the selection or insertion position
			object currentValue = richTextBox.Selection.GetPropertyValue(formattingProperty);

			// set the toggle state
			// note: if current value equals expected value, then set to IsChecked to true, otherwise set to false
			button.IsChecked = (currentValue != DependencyProperty.UnsetValue) && (currentValue != null) ? currentValue.Equals(expectedValue) : false;
		}
		#endregion

		/// <summary>
		/// Reloads the string cached by the most recent GetValue call.
		/// </summary>
		private void btnString_Click(object sender, RoutedEventArgs e)
		{
			SetValue(content_value);
		}

		private void btnDocumnet_Click(object sender, RoutedEventArgs e)
		{
			GetValue();
		}
		/// <summary>
		/// Each tooltip is a bold title above a description, built by SetToolTip, and most titles
		/// also carry the keyboard shortcut. The buttons listed below also get the hand cursor.
		/// </summary>
		private void SetTooltip()
		{
			cboFontFamily.ToolTip = SetToolTip("글꼴 패밀리", "글꼴 패밀리를 변경합니다.");
			cboFontSize.ToolTip = SetToolTip("글꼴 크기", "글꼴 크기를 변경합니다.");
			btnBold.ToolTip = SetToolTip(bold + "(Ctrl+B)", "굵은 글꼴로 변경합니다.");
			btnItalic.ToolTip = SetToolTip(italic + "(Ctrl+I)", "기울임꼴 글꼴로 변경합니다.");
			btnUnderline.ToolTip = SetToolTip(underline + "(Ctrl+U)", "텍스트에 밑줄을 칩니다.");
			btnFontColor.ToolTip = SetToolTip(fontcolor, "글자 색을 변경합니다.");
			btnLeft.ToolTip = SetToolTip(left + "(Ctrl+L)", "왼쪽으로 텍스트를 맞춥니다.");
			btnCenter.ToolTip = SetToolTip(center + "(Ctrl+E)", "가운데로 텍스트를 맞춥니다.");
			btnRight.ToolTip = SetToolTip(right + "(Ctrl+R)", "오른쪽으로 텍스트를 맞춥니다.");
			btnJustify.ToolTip = SetToolTip("양쪽 맞춤(Ctrl+J)", "왼쪽 및 오른쪽 여백에 맞게 텍스트를 정렬하고 필요에 따라 단어 간격을 추가합니다.");
			btnNumber.ToolTip = SetToolTip(number + "(Ctrl+Shift+N)", "숫자 목록을 생성합니다.");
			btnBullet.ToolTip = SetToolTip(bullet + "(Ctrl+Shift+L)", "블렛 목록을 생성합니다.");
			btnBackground.ToolTip = SetToolTip(fontbackground, "글자 배경색을 설정합니다.");
			btnDecreaseFontSize.ToolTip = SetToolTip(increase + "(Ctrl+[)", "글꼴 크기를 줄입니다.");
			btnIncreaseFontSize.ToolTip = SetToolTip(decrease + "(Ctrl+])", "글꼴 크기를 늘립니다.");
			btnDecreaseIndentation.ToolTip = SetToolTip(inIndentation + "(Ctrl+Shift+T)", "단락을 내어씁니다.");
			btnIncreaseIndentation.ToolTip = SetToolTip(outIndentation + "(Ctrl+T)", "단락을 들려씁니다.");
			btnAddHyperlink.ToolTip = SetToolTip("하이퍼링크 생성", "선택되거나 지정된 곳에 하이퍼링크를 생성합니다.");
			btnAddImage.ToolTip = SetToolTip("이미지 추가", "하나 또는 여러개의 이미지를 추가합니다.");
			btnAddTable.ToolTip = SetToolTip("표 그리기", "행/열/너비에 따른 표를 생성합니다.");

			btnBold.Cursor = Cursors.Hand;
			btnItalic.Cursor = Cursors.Hand;
			btnUnderline.Cursor = Cursors.Hand;
			btnFontColor.Cursor = Cursors.Hand;
			btnLeft.Cursor = Cursors.Hand;
			btnCenter.Cursor = Cursors.Hand;
			btnRight.Cursor = Cursors.Hand;
			btnNumber.Cursor = Cursors.Hand;
			btnBullet.Cursor = Cursors.Hand;
			btnBackground.Cursor = Cursors.Hand;
			btnDecreaseFontSize.Cursor = Cursors.Hand;
			btnIncreaseFontSize.Cursor = Cursors.Hand;
			btnDecreaseIndentation.Cursor = Cursors.Hand;
			btnIncreaseIndentation.Cursor = Cursors.Hand;
			btnAddHyperlink.Cursor = Cursors.Hand;
			btnAddImage.Cursor = Cursors.Hand;
			btnAddTable.Cursor = Cursors.Hand;
		}
		/// <summary>
		/// Menu items use the standard clipboard and editing commands, which reach richTextBox
		/// because the menu is attached to it. The separator after paste splits the clipboard items
		/// from the formatting items.
		/// </summary>
		private void CreateContextMenu()
		{
			contextMenu = new ContextMenu();

			//Cut
			MenuItem item1 = new MenuItem();
			item1.Command = ApplicationCommands.Cut;
			item1.Header = cut;

			//Copy
			MenuItem item2 = new MenuItem();
			item2.Command = ApplicationCommands.Copy;
			item2.Header = copy;

			//Paste
			MenuItem item3 = new MenuItem();
			item3.Command = ApplicationCommands.Paste;
			item3.Header = paste;

			Separator sp = new Separator();

			//ToggleBold
			MenuItem item11 = new MenuItem();
			item11.Command = EditingCommands.ToggleBold;
			item11.Name = "ToggleBold";
			item11.Header = bold;

			//ToggleItalic
			MenuItem item12 = new MenuItem();
			item12.Command = EditingCommands.ToggleItalic;
			item12.Name = "ToggleItalic";
			item12.Header = italic;

			//ToggleUnderline
			MenuItem item13 = new MenuItem();
			item13.Command = EditingCommands.ToggleUnderline;
			item13.Name = "ToggleUnderline";
			item13.Header = underline;

			//ToggleBullets
			MenuItem item14 = new MenuItem();
			item14.Command = EditingCommands.ToggleBullets;
			item14.Name = "ToggleBullets";
			item14.Header = bullet;

			//ToggleNumbering
			MenuItem item15 = new MenuItem();
			item15.Command = EditingCommands.ToggleNumbering;
			item15.Name = "ToggleNumbering";
			item15.Header = number;

			//IncreaseFontSize
			MenuItem item16 = new MenuItem();
			item16.Command = EditingCommands.IncreaseFontSize;
			item16.Name = "IncreaseFontSize";
			item16.Header = "Font sizeup";

			//DecreaseFontSize
			MenuItem item17 = new MenuItem();
			item17.Command = EditingCommands.DecreaseFontSize;
			item17.Name = "DecreaseFontSize";
			item17.Header = "Font sizedown";

			//IncreaseIndentation
			MenuItem item18 = new MenuItem();
			item18.Command = EditingCommands.IncreaseIndentation;
			item18.Name = "IncreaseIndentation";
			item18.Header = "들여쓰기";

			//DecreaseIndentation
			MenuItem item19 = new MenuItem();
			item19.Command = EditingCommands.DecreaseIndentation;
			item19.Name = "DecreaseIndentation";
			item19.Header = "내어쓰기";


			contextMenu.Items.Add(item1);
			contextMenu.Items.Add(item2);
			contextMenu.Items.Add(item3);

			contextMenu.Items.Add(sp);

			contextMenu.Items.Add(item11);
			contextMenu.Items.Add(item12);
			contextMenu.Items.Add(item13);
			contextMenu.Items.Add(item14);
			contextMenu.Items.Add(item15);
			contextMenu.Items.Add(item16);
			contextMenu.Items.Add(item17);
			contextMenu.Items.Add(item18);
			contextMenu.Items.Add(item19);


			(contextMenu.Items[0] as MenuItem).Header = cut;
			(contextMenu.Items[1] as MenuItem).Header = copy;
			(contextMenu.Items[2] as MenuItem).Header = paste;
			(contextMenu.Items[4] as MenuItem).Header = bold;
			(contextMenu.Items[5] as MenuItem).Header = italic;
			(contextMenu.Items[6] as MenuItem).Header = underline;
			(contextMenu.Items[7] as MenuItem).Header = bullet;
			(contextMenu.Items[8] as MenuItem).Header = number;
			(contextMenu.Items[9] as MenuItem).Header = decrease;
			(contextMenu.Items[10] as MenuItem).Header = increase;
			(contextMenu.Items[11] as MenuItem).Header = inIndentation;
			(contextMenu.Items[12] as MenuItem).Header = outIndentation;

			// By the time the menu is attached, its headers come from the position-based pass
			// above. Index 3 is the separator and is skipped; indexes 9 and 10 receive decrease
			// and increase, and 11 and 12 receive inIndentation and outIndentation, replacing the
			// headers set earlier.
			richTextBox.ContextMenu = contextMenu;
		}


		#region Public Method
		/// <summary>
		/// Overloads the inherited DependencyObject.SetValue by its parameter list, so the
		/// MaxLength setter still reaches the inherited version. The string is decompressed first
		/// and then built into a new document that replaces the current one.
		/// </summary>
		public void SetValue(string Contents)
		{
			richTextBox.Document = XamlPackageConverter.GetFlowDocument(FxExtension.CompressionExtension.Decompress(Contents));
		}

		/// <summary>
		/// Likewise overloads GetValue. The serialized document is also kept in content_value for
		/// btnString_Click.
		/// </summary>
		public string GetValue()
		{
			content_value = XamlPackageConverter.GetFlowDocument(richTextBox.Document);
			return content_value;
		}

		#endregion

		/// <summary>
		/// Starts with the element itself and climbs logical parents until it finds a List; returns
		/// null if there is none.
		/// </summary>
		private List FindListAncestor(DependencyObject element)
		{
			while (element != null)
			{
				List list = element as List;
				if (list != null)
				{
					return list;
				}
				element = LogicalTreeHelper.GetParent(element);
			}
			return null;
		}

		/// <summary>
		/// Same walk as FindListAncestor, looking for the nearest Span.
		/// </summary>
		private Span FindSpanAncestor(DependencyObject element)
		{
			while (element != null)
			{
				Span span = element as Span;
				if (span != null)
				{
					return span;
				}
				element = LogicalTreeHelper.GetParent(element);
			}
			return null;
		}

		/// <summary>
		/// Recursive walk of the logical tree. Types must match exactly, so subclasses of Hyperlink
		/// or Image are not passed to SetDependencyObject.
		/// </summary>
		private void GetDependencyObject(DependencyObject element)
		{
			foreach (var item in LogicalTreeHelper.GetChildren(element))
			{
				if (item is DependencyObject)
				{
					DependencyObject child = (DependencyObject)item;
					if (child.GetType().Equals(typeof(Hyperlink)) || child.GetType().Equals(typeof(Image)))
					{
						SetDependencyObject(child);
					}
					GetDependencyObject(child);
				}
			}
		}

		/// <summary>
		/// Hyperlinks are hooked one at a time. For any Image, the method instead walks every image
		/// that XamlPackageConverter finds in the document and adds a ResizingAdorner to each one
		/// lacking it, so repeated calls add nothing. Images with no adorner layer yet are skipped.
		/// </summary>
		private void SetDependencyObject(DependencyObject element)
		{
			switch (element.GetType().Name)
			{
				case "Hyperlink":
					AddEventToHyperlink(element as Hyperlink);
					break;
				case "Image":
					Image[] images = XamlPackageConverter.FindImages(richTextBox.Document);
					foreach (Image image in images)
					{
						AdornerLayer aLayer = AdornerLayer.GetAdornerLayer(image);
						if (aLayer != null)
						{
							bool HasAdorner = false;
							Adorner[] adorners = aLayer.GetAdorners(image);
							if (adorners!=null)
							{
								foreach (Adorner a in adorners)
								{
									if (a is ResizingAdorner)
									{
										HasAdorner = true;
										break;
									}
								}
							}
							if (!HasAdorner)
							{
								ResizingAdorner resizer = new ResizingAdorner(image);
								aLayer.Add(resizer);
							}
						}
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Reports a list kind only when the selection start and end sit in the same List. A
		/// missing end is replaced by a new List object, and two separate objects never compare
		/// equal, so the result is NONE outside any list and across different lists. Disc maps to
		/// Bullet, Decimal to NUMBER, and any other marker to NONE.
		/// </summary>
		private void GetSelectionListType()
		{
			List start = FindListAncestor(richTextBox.Selection.Start.Parent);
			List last = FindListAncestor(richTextBox.Selection.End.Parent);

			if (start == null)
				start = new List();
			if (last == null)
				last = new List();

			MarkerStyle = RichTextMarkerStyle.NONE;
			if (start.MarkerStyle == TextMarkerStyle.Disc)
				MarkerStyle = RichTextMarkerStyle.Bullet;
			else if (start.MarkerStyle == TextMarkerStyle.Decimal)
				MarkerStyle = RichTextMarkerStyle.NUMBER;

			if (!start.Equals(last))
				MarkerStyle = RichTextMarkerStyle.NONE;
		}

		#region 이미지,하이퍼링크,표 생성 함수
		/// <summary>
		/// An empty selection gets a new blue run showing the given text, or the address when no
		/// text was given. A non-empty selection is wrapped, and its inlines are turned blue. Each
		/// exception type shows its own notice, and the input fields are cleared only on success.
		/// </summary>
		private void AddHyperlink(string uri, string text)
		{
			try
			{
				string str = string.Empty;
				string link = uri.Contains("http://") || uri.Contains("https://") ? uri : "http://" + uri;

				Run run = new Run();
				run.Foreground = new SolidColorBrush(Colors.Blue);
				bool IsEmptySelection = richTextBox.Selection.IsEmpty;
				// Constructing a Hyperlink over the selection places it in the document at once.
				Hyperlink hyper = new Hyperlink(richTextBox.Selection.Start, richTextBox.Selection.End);
				if (IsEmptySelection)
				{
					run.Text = string.IsNullOrEmpty(text) ? link : text;
					hyper.Inlines.Add(run);
				}
				else
				{
					foreach (Inline inline in hyper.Inlines)
					{
						inline.Foreground = new SolidColorBrush(Colors.Blue);
					}
				}

				hyper.NavigateUri = new Uri(link);
				AddEventToHyperlink(hyper);

				richTextBox.CaretPosition = hyper.ContentEnd;
				richTextBox.Focus();

				txthyperlink.Text = "";
				txtlinkText.Text = "";
				txtlinkText.IsReadOnly = false;
			}
			catch (UriFormatException ef)
			{
				string str = ef.Message;
				JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "잘못된 주소형식입니다.", MessageBoxType.Notice);
			}
			catch (System.InvalidOperationException ex)
			{
				string str = ex.Message;
				JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, ex.Message, MessageBoxType.Notice);
			}
			catch (System.ArgumentException exe)
			{
				string tmpstr = exe.Message;
				JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "여러단락에 HyperLink를 생성 할 수 없습니다.", MessageBoxType.Notice);
			}
			catch (Exception e)
			{
				string str = e.Message;
				JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "HyperLink 생성이 불가능합니다.", MessageBoxType.Notice);
			}
		}

		/// <summary>
		/// Columns get a fixed pixel width only when width is positive. Each cell draws left and
		/// top borders, and draws right or bottom only in the last column or last row, so inner
		/// edges are 1 pixel instead of doubled. In a 3 by 5 table the cell at row 3, column 5 gets
		/// 1 on every side, while the first cell gets only left and top.
		/// </summary>
		private void AddTable(Block nowBlock, int row_count, int col_count, int width)
		{
			Table table = new Table();
			table.Margin = new Thickness(0.0);
			table.CellSpacing = 0;

			int TableRow_Count = row_count;
			int TableColumn_Count = col_count;

			// Columns are created per column count, and rows per row count, so each row holds
			// col_count cells.
			for (int i = 0; i < TableColumn_Count; i++)
			{
				TableColumn tableColumn = new TableColumn();
				if (width > 0)
					tableColumn.Width = new GridLength(width);
				table.Columns.Add(tableColumn);
			}

			//Create and add an empty TableRowGroup to hold the table's Rows.
			table.RowGroups.Add(new TableRowGroup());

			// Font size comes from the size combo's text in points, turned into pixels, so '12'
			// gives 16. Empty or unparseable text uses 10 pixels.
			string fontSize = (string)cboFontSize.GetValue(ComboBox.TextProperty);
			double tableFontSize = 10;
			if (!string.IsNullOrEmpty(fontSize))
			{
				try
				{
					double size = double.Parse(fontSize);
					double size2 = Math.Round(factorSize * size, 2);
					tableFontSize = size2;
				}
				catch
				{
					tableFontSize = 10;
				}
			}


			double leftvalue = 0.0;
			double rightvalue = 0.0;
			// Add rows and cells with content to the table.
			for (int rowCount = 0; rowCount < TableRow_Count; rowCount++)
			{
				TableRow tableRow = new TableRow();
				tableRow.FontSize = tableFontSize;

				if (rowCount + 1 == TableRow_Count)
					rightvalue = 1.0;
				else
					rightvalue = 0.0;

				for (int cellCount = 0; cellCount < TableColumn_Count; cellCount++)
				{

					if (cellCount + 1 == TableColumn_Count)
						leftvalue = 1.0;
					else
						leftvalue = 0.0;

					TableCell cell = new TableCell();
					cell.BorderBrush = new SolidColorBrush(Colors.Black);
					cell.BorderThickness = new Thickness(1d, 1d, leftvalue, rightvalue);
					cell.Padding = new Thickness(0.5);

					Paragraph para = new Paragraph();
					para.Margin = new Thickness(0.0);
					// Entering a cell's paragraph sets the I-beam, and entering the cell itself
					// sets the horizontal resize cursor. Both handlers also set the cursor for the
					// whole document.
					para.MouseEnter += (o, e) =>
					{
						para.Cursor = Cursors.IBeam;
						richTextBox.Document.Cursor = Cursors.IBeam;
					};
					cell.Blocks.Add(para);

					cell.MouseEnter += (o, e) =>
					{
						cell.Cursor = Cursors.SizeWE;
						richTextBox.Document.Cursor = Cursors.SizeWE;
					};
					cell.MouseLeftButtonDown += (o, e) =>
					{
						return;
					};

					tableRow.Cells.Add(cell);
				}
				table.RowGroups[0].Rows.Add(tableRow);
			}

			//Add the new table to the document.
			richTextBox.BeginChange();

			TextPointer curCaret = richTextBox.CaretPosition.GetPositionAtOffset(0, LogicalDirection.Forward);
			// Inserts after the anchor only when it has blocks on both sides. A null anchor, or
			// one that is first or last, sends the table to the end of the document, followed by
			// an empty paragraph so there is still a place to type after it.
			if (nowBlock != null && nowBlock.NextBlock != null && nowBlock.PreviousBlock != null)
			{
				richTextBox.Document.Blocks.InsertAfter(nowBlock, table);
			}
			else
			{
				richTextBox.Document.Blocks.Add(table);
				richTextBox.Document.Blocks.Add(new Paragraph());
			}
			richTextBox.EndChange();
			richTextBox.Focus();
		}

		/// <summary>
		/// Checks each chosen file in turn. A non-image extension shows a notice and ends the whole
		/// import, and so does a file over 500 KB (length / 1024 &gt; 500; 600,000 bytes gives
		/// 585.9). Valid images are placed inline at the caret and the caret moves past each one,
		/// so several files land in the dialog's FileNames order.
		/// </summary>
		private void AddImage()
		{
			System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
			dialog.DefaultExt = string.Format("Image Files({0})|{0}", getImageFilter());
			dialog.Filter = string.Format("Image Files({0})|{0}|All files (*.*)|*.*", getImageFilter());
			dialog.Multiselect = true;

			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			foreach (string filename in dialog.FileNames)
			{
				// An empty name also ends the loop instead of skipping that entry.
				if (string.IsNullOrEmpty(filename))
					return;

				string extension = Path.GetExtension(filename).ToLower();
				if (!extension.Equals(".jpg") && !extension.Equals(".jpeg") && !extension.Equals(".gif") && !extension.Equals(".png") && !extension.Equals(".bmp")
				&& !extension.Equals(".tif") && !extension.Equals(".tiff") && !extension.Equals(".ico"))
				{
					JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "이미지 파일이 아닙니다. 이미지 파일을 선택하십시오.", MessageBoxType.Notice);
					return;
				}

				try
				{
					FileInfo fileinfo = new FileInfo(filename);
					double sizevalue = fileinfo.Length / 1024.0;

					if (sizevalue > 500)
					{
						JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "이미지 크기는 500KByte보다 클 수 없습니다.", MessageBoxType.Notice);
						break;
					}
					Uri uri = new Uri(filename);

					BitmapImage bitmapImage = new BitmapImage();
					bitmapImage.BeginInit();
					bitmapImage.UriSource = uri;
					bitmapImage.EndInit();

					Image image = new Image();
					image.Source = bitmapImage;
					// The adorner layer exists only once the image is in the visual tree, so the
					// resize adorner is attached on Loaded, unless one is already present.
					image.Loaded += (b, d) =>
					{
						AdornerLayer aLayer = AdornerLayer.GetAdornerLayer(image);
						if (aLayer != null)
						{
							bool HasAdorner = false;
							Adorner[] adorners = aLayer.GetAdorners(image);
							if (adorners != null)
							{
								foreach (Adorner a in adorners)
								{
									if (a is ResizingAdorner)
									{
										HasAdorner = true;
										break;
									}
								}
							}
							if (!HasAdorner)
							{
								ResizingAdorner resizer = new ResizingAdorner(image);
								aLayer.Add(resizer);
							}
						}
					};
					// Stretch.None shows the bitmap at its natural size until it is resized.
					image.Stretch = Stretch.None;

					richTextBox.BeginChange();
					TextPointer curCaret = richTextBox.CaretPosition.GetPositionAtOffset(0, LogicalDirection.Forward);
					InlineUIContainer container = new InlineUIContainer(image, curCaret);
					richTextBox.CaretPosition = container.ElementEnd;
					richTextBox.EndChange();
					richTextBox.Focus();
				}
				catch (Exception exe)
				{
					// One specific inner error code shows its own notice and stops the import. Any
					// other failure shows a general notice and moves on to the next file.
					if (exe.InnerException != null && exe.InnerException.Message.Contains("0x88982F50"))
					{
						JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "문서보안(DRM)을 확인해 주세요.", MessageBoxType.Notice);
						break;
					}
					else
					{
						JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "잘못된 이미지입니다.", MessageBoxType.Notice);
					}
					continue;
				}
			}
		}

		/// <summary> 
		/// Adds all necessary events to a hyperlink element 
		/// </summary>
		/// <param name="link">The hyperlink element</param>
		private void AddEventToHyperlink(Hyperlink link)
		{
			// Hooks only absolute, well-formed addresses, and NavigateUri must already be set.
			// Removing each handler before adding it keeps repeated calls from stacking duplicate
			// subscriptions, which matters because the document is rescanned at every toolbar
			// sync.
			if (Uri.IsWellFormedUriString(link.NavigateUri.ToString(), UriKind.Absolute))
			{
				link.MouseEnter -= link_MouseEnter;
				link.MouseLeave -= link_MouseLeave;
				link.MouseLeftButtonDown -= link_MouseLeftButtonDown;

				link.MouseEnter += link_MouseEnter;
				link.MouseLeave += link_MouseLeave;
				link.MouseLeftButtonDown += link_MouseLeftButtonDown;
			}
		}

		private void link_MouseLeave(object sender, MouseEventArgs e)
		{
			(sender as Hyperlink).Cursor = Cursors.IBeam;
		}

		private void link_MouseEnter(object sender, MouseEventArgs e)
		{
			Hyperlink hsender = sender as Hyperlink;
			hsender.Cursor = Cursors.Hand;
			// The tooltip is rebuilt on each hover from the current NavigateUri, so an edited
			// address shows at once.
			hsender.ToolTip = SetToolTip("연결된 웹주소", hsender.NavigateUri.ToString());
			hsender.SetValue(ToolTipService.ShowOnDisabledProperty, true);
		}
		/// <summary>
		/// Returns a new panel on each call, with the subject in bold above the contents; used for
		/// both toolbar tooltips and hyperlink hovers.
		/// </summary>
		private object SetToolTip(string subject, string contents)
		{
			System.Windows.Controls.StackPanel pan = new StackPanel();
			System.Windows.Controls.TextBlock tb_subject = new TextBlock();
			System.Windows.Controls.TextBlock tb_Contents = new TextBlock();

			tb_subject.FontWeight = System.Windows.FontWeights.Bold;
			tb_subject.Text = subject;
			tb_Contents.Text = contents;

			pan.Children.Add(tb_subject);
			pan.Children.Add(tb_Contents);

			return pan;
		}

		private void link_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				// Opens http and https links with the shell's default handler, and any failure is ignored.
				Uri navUri = (sender as Hyperlink).NavigateUri;
				if (navUri.Scheme != Uri.UriSchemeHttp && navUri.Scheme != Uri.UriSchemeHttps)
					return;
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(navUri.AbsoluteUri));
			}
			catch
			{ }
		}

		/// <summary>
		/// 이미지파일로 확장자를 리턴
		/// </summary>
		/// <returns></returns>
		private string getImageFilter()
		{
			// Joins the filename extension patterns of every installed GDI+ encoder with ';'. The
			// result is used twice in AddImage's dialog filter string.
			StringBuilder sb = new StringBuilder();

			// find all image encoders
			foreach (ImageCodecInfo info in ImageCodecInfo.GetImageEncoders())
			{
				// add delimiter
				if (sb.Length > 0)
					sb.Append(";");

				sb.Append(info.FilenameExtension);
			}
			return sb.ToString();
		}

		#region Margine 조정
		/// <summary>
		/// Acts only when the sender is a CommandSlider whose CommandTarget is a RichTextBox; other
		/// targets leave the document alone. Any exception during the margin update is swallowed,
		/// and the guard flag is still reset.
		/// </summary>
		private void LeftMarginSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
		{
			// get the current slider
			CommandSlider slider = sender as CommandSlider;

			// get the current slider's command target
			RichTextBox target = slider.CommandTarget as RichTextBox;

			// With several paragraphs selected, each left margin shifts by the slider's change:
			// moving from 20 to 30 gives +10, so a margin of 15 becomes 25 and a NaN or zero
			// margin becomes 10. A single paragraph takes the new value directly. Left values are
			// cut to int, and missing top and bottom margins become 12 and 17.
			double increament = e.NewValue - e.OldValue;
			if (target != null)
			{
				try
				{
					// This flag blocks the character recount in richTextBox_TextChanged. It is
					// cleared after the try block, and also before the early return on an empty
					// paragraph list.
					IsMargineChanged = true;
					double leftvalue;
					double topvalue;
					double bottomvalue;
					List<Paragraph> pList = GetParagraphs();
					if (pList.Count == 0)
					{
						IsMargineChanged = false;
						return;
					}
					if (pList.Count == 1)
					{
						Paragraph pg = pList[0];

						leftvalue = e.NewValue;
						if (pg.Margin.Top.ToString() == "NaN")
							topvalue = 12.0;
						else
							topvalue = pg.Margin.Top;
						if (pg.Margin.Bottom.ToString() == "NaN")
							bottomvalue = 17.0;
						else
							bottomvalue = pg.Margin.Bottom;

						pg.Margin = new Thickness((int)leftvalue, topvalue, pg.Margin.Right, bottomvalue);
					}
					else
					{
						foreach (Paragraph pg in pList)
						{
							if (pg.Margin.Left.ToString() == "NaN" || pg.Margin.Left == 0.0)
								leftvalue = increament;
							else
								leftvalue = pg.Margin.Left + increament;

							if (pg.Margin.Top.ToString() == "NaN")
								topvalue = 12.0;
							else
								topvalue = pg.Margin.Top;
							if (pg.Margin.Bottom.ToString() == "NaN")
								bottomvalue = 17.0;
							else
								bottomvalue = pg.Margin.Bottom;

							pg.Margin = new Thickness((int)leftvalue, topvalue, pg.Margin.Right, bottomvalue);
						}
					}

					// The guideline follows the new value only once the margins were applied
					// without error.
					guideline.SetValue(FrameworkElement.MarginProperty, new Thickness(e.NewValue + sliderbarCorrection, 0, 0, 0));
				}
				catch { }
				IsMargineChanged = false;
			}
		}

		public void LeftSliderUpdateExecuted(object sender, ExecutedRoutedEventArgs e)
		{
		}

		/// <summary>
		/// Collects the start paragraph and the sibling blocks after it, up to the one that
		/// contains the end paragraph. If the end is not inside a paragraph, the walk runs to the
		/// last sibling; if the start is not, the list is empty.
		/// </summary>
		private List<Paragraph> GetParagraphs()
		{
			var begin = richTextBox.Selection.Start;
			var end = richTextBox.Selection.End;
			TextRange range = new TextRange(begin, end);
			List<Paragraph> paragraphlist = new List<Paragraph>();
			if (range.Start.Paragraph != null)
			{
				TextRange part = null;
				Block block = range.Start.Paragraph;
				while (block != null)
				{
					paragraphlist.Add(block as Paragraph);
					part = new TextRange(block.ContentStart, block.ContentEnd);
					if (range.End.Paragraph != null && part.Contains(range.End.Paragraph.ContentEnd))
						break;
					block = block.NextBlock;
				}
			}

			return paragraphlist;
		}

		/// <summary>
		/// Disables the command for a read-only editor and enables it otherwise. A sender that is
		/// not a RichTextBox leaves CanExecute unchanged.
		/// </summary>
		public void SliderUpdatesCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			RichTextBox target = sender as RichTextBox;
			if (target != null)
			{
				if (target.IsReadOnly)
				{ //editor is readonly, always false and skip further evaluation
					e.CanExecute = false;
					return;
				}

				e.CanExecute = true;
			}
		}
		#endregion

		#endregion
	}
}
