/*
 * Shows a borderless, topmost window over a screen snapshot passed to the constructor, lets the
 * user drag out a region of it, and writes the cropped region to an image file or to the
 * clipboard. On Loaded, TotalScreenCapture measures the monitors' working area into destination,
 * InitSelectPanel builds the nested ScreenCaptureSelectPanel on a faded copy of the snapshot, and
 * a ScreenCaptureCtrl companion window supplies save and stop buttons. The panel tracks the drag
 * and crops from the full-opacity snapshot on each pressed move. SaveSelectRectImg writes that
 * crop and is reached from the companion's save button, the panel's context menu and a quick
 * second press.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using mf = System.Windows.Forms;
using mb = JALDETRO.UIFramework.UI.Controls.JaldetroMessageBox;
using Ct = JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Description: 현재 PC 화면을 캡춰 하고, 캡춰 된 화면 중 원하는 영역을 이미지 형태로 저장 할 수 있는 기능 제공
    /// </summary>    
    public class ScreenCaptureActiveWindow : Window, IDisposable
    {
        private string saveTmpFileName = string.Empty;
        private ScreenCaptureSelectPanel selectPanel;
        private bool IsUsedPrintScreenKey = false;
        /// <summary>
        /// Snapshot passed to the constructor. InitSelectPanel works on a Clone of it, so this
        /// reference stays as it was given.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapSource bgScreenImage = null;
        /// <summary>
        /// Measured working area, filled by TotalScreenCapture. RectVerticalLength holds the width
        /// and RectHorizontalLength the height, and InitSelectPanel passes them in that order as
        /// the crosshair width and height.
        /// </summary>
        private Destination destination = null;

        /// <summary>
        /// Companion window with the save and stop buttons. It is created in Loaded and owned by
        /// this window.
        /// </summary>
        private ScreenCaptureCtrl scc;
        /// <summary>
        /// Unfaded copy of the snapshot drawn inside the background VisualBrush. The size of its
        /// Source also sets the panel size.
        /// </summary>
        private MyImage bgImage;
        private System.Drawing.Bitmap bmpScreenshot;
        private System.Drawing.Graphics gfxScreenshot;

        public ScreenCaptureActiveWindow()
            : this(null)
        { }

        /// <summary>
        /// Sets only window chrome and event wiring. All measuring and panel building waits for
        /// Loaded, so destination and selectPanel are still null until the window is shown.
        /// </summary>
        public ScreenCaptureActiveWindow(System.Windows.Media.Imaging.BitmapSource bsScreen)
        {
            this.Title = "캡쳐바탕스크린";
            this.ShowInTaskbar = false;

            // SizeToContent makes the window take the panel's size, which InitSelectPanel sets
            // from the snapshot and not from the measured area.
            this.SizeToContent = SizeToContent.WidthAndHeight;
            this.ResizeMode = ResizeMode.NoResize;
            // No frame, no resizing and Topmost keep the snapshot drawn above other windows with
            // nothing around it.
            this.WindowStyle = WindowStyle.None;
            this.Topmost = true;

            this.IsUsedPrintScreenKey = (bsScreen != null);
            bgScreenImage = bsScreen;

            this.Loaded += new RoutedEventHandler(ScreenCaptureActiveWindow_Loaded);
            this.Closing += new System.ComponentModel.CancelEventHandler(ScreenCaptureActiveWindow_Closing);
            this.PreviewKeyDown += new KeyEventHandler(ScreenCaptureActiveWindow_PreviewKeyDown);
        }

        private void ScreenCaptureActiveWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
               
                // This must run before InitSelectPanel, because that method reads destination for
                // the crosshair lengths. Setting Left and Top below also reads destination.
                TotalScreenCapture();

                InitSelectPanel(bgScreenImage);

                //선택영역위치를 측정하기 위한 컨트롤
                scc = new ScreenCaptureCtrl(true);
                // Owner keeps the companion in front of this window.
                scc.Owner = this;
                scc.ShowInTaskbar = true;
                scc.btnSave.Click += new RoutedEventHandler(btnSave_Click);
                scc.btnStop.Click += new RoutedEventHandler(btnStop_Click);
                // Every close of the companion reaches scc_Closing, which closes this window
                // instead.
                scc.Closing += new System.ComponentModel.CancelEventHandler(scc_Closing);
                scc.Show();

                // Assigning the panel triggers SizeToContent, so the window takes the snapshot's
                // size from here on.
                this.Content = this.selectPanel;
                this.Visibility = Visibility.Visible;
                //Opacity 동적
                this.Opacity = 1;
                //위치 동적            
                this.Left = destination.RectLeft;
                this.Top = destination.RectTop;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 현재 화면 캡쳐
        /// </summary>
        private void TotalScreenCapture()
        {
            try
            {
                System.Drawing.Rectangle rect = new System.Drawing.Rectangle();

                // With one monitor, GetWorkingArea returns that monitor's working area for the
                // rectangle passed, which here is the empty one at the origin.
                if (System.Windows.Forms.Screen.AllScreens.Length == 1)
                {   // 단일 모니터
                    rect = System.Windows.Forms.Screen.GetWorkingArea(rect);
                }
                else
                {   // 다중 모니터
                    // minLeftX and minTopY start at 0, the primary monitor's corner, so they
                    // change only for monitors at negative coordinates.
                    int minLeftX = 0;
                    int minTopY = 0;
                    int totalWidth = 0;
                    int totalHeight = 0;

                    for (int i = 0; i < System.Windows.Forms.Screen.AllScreens.Length; i++)
                    {
                        rect = System.Windows.Forms.Screen.AllScreens[i].WorkingArea;

                        // Widths are summed no matter where each monitor sits, so two 1920-wide
                        // screens give 3840 whether they stand side by side or are stacked.
                        totalWidth += rect.Width;

                        // The test uses the bottom edge Height + Y, while the value stored is
                        // Height alone. Example: working areas 1920x1040 at (0,0), then 1280x984
                        // at (1920,0). The first sets 1040; for the second, 1040 < 984 fails and
                        // 1040 stays.
                        if (totalHeight < rect.Height + rect.Y)
                            totalHeight = rect.Height;

                        if (minLeftX > rect.X)
                            minLeftX = rect.X;

                        if (minTopY > rect.Y)
                            minTopY = rect.Y;

                    }

                    // For the example above the result is X 0, Y 0, width 3200, height 1040.
                    rect.X = minLeftX;     // 가장 낮은 X좌표
                    rect.Y = minTopY;      // 가장 낮은 Y좌표
                    rect.Width = totalWidth;    // 모든 모너티 넓이의 합친 값
                    rect.Height = totalHeight;
                }

                //캡쳐영역의 left, top 좌표 위치를 설정한다.
                Canvas.SetLeft(this, rect.X);
                Canvas.SetTop(this, rect.Y);

                // A new Destination replaces any earlier one, so each call measures again from
                // scratch.
                this.destination = new Destination();
                this.destination.RectHorizontalLength = rect.Height;    // 다중모니터 길이
                this.destination.RectVerticalLength = rect.Width;       // 다중모니터 넓이
                this.destination.RectLeft = rect.X;
                this.destination.RectTop = rect.Y;
                this.destination.RectSize = rect.Size;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void InitSelectPanel(System.Windows.Media.Imaging.BitmapSource bsScreen)
        {
            // When no screen image was given, selectPanel stays null. The Loaded handler then sets empty
            // content, and the save button shows the "no selection" message.
            if (bsScreen == null)
                return;

            System.Windows.Media.Imaging.BitmapSource bsBgScreen = bsScreen.Clone();

            // bgImage is the faded background layer. Wrapped in a Canvas inside a VisualBrush with
            // opacity 0.3, it fills the panel behind the selection.
            bgImage = new MyImage();
            bgImage.BeginInit();
            bgImage.Source = bsBgScreen;
            bgImage.EndInit();

            Canvas panel = new Canvas();
            panel.Children.Add(bgImage);
            VisualBrush brush = new VisualBrush(panel);
            brush.Opacity = 0.3;

            // Crosshair lengths come from the measured area, width first, then height. The panel
            // size below comes from the snapshot instead.
            selectPanel = new ScreenCaptureSelectPanel(destination.RectVerticalLength, destination.RectHorizontalLength);
            selectPanel.Init();
            selectPanel.Background = brush;
            // SetImage gives the panel the same clone at full opacity for cropping. It also
            // creates the brush that later fills the selection rectangle.
            selectPanel.SetImage(bsBgScreen);
            
            // The panel is sized to the snapshot's size in device-independent units, not to the
            // measured screen area. The selection scaling in the panel's MouseMove depends on ActualWidth
            // matching this size.
            selectPanel.Width = bgImage.Source.Width;
            selectPanel.Height = bgImage.Source.Height;
        }

        /// <summary>
        /// Runs on every close of this window, whichever path started it.
        /// </summary>
        void ScreenCaptureActiveWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                Dispose();
                bmpScreenshot = null;
                gfxScreenshot = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears the image sources of bgImage and the select panel and drops the companion
        /// reference. A second call does no harm: bgImage only has its Source cleared again, and
        /// selectPanel is already null.
        /// </summary>
        public void Dispose()
        {
            if (bgImage != null)
            {
                bgImage.Source = null;
                bgImage.Dispose();
            }

            if (selectPanel != null)
            {
                selectPanel.Dispose();
                selectPanel = null;
            }

            // The companion is only dereferenced here, not closed.
            scc = null;
        }

        /// <summary>
        /// 키보드 키 프레스 이벤트
        /// </summary>
        /// <param name="sender">부모 오브젝트</param>
        /// <param name="e">키보드 입력 이벤트 객체들</param>
        void ScreenCaptureActiveWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // PreviewKeyDown on the window sees Escape before any child element can handle it.
                if (e.Key == Key.Escape)
                {
                    // The companion window closes first. Its Closing handler then closes this
                    // window, and the this.Close() call below asks for the close again.
                    scc.Close();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 저장버튼을 눌러 캡처된 이미지를 이미지 파일로 저장한다.
        /// </summary>
        /// <param name="sender">부모</param>
        /// <param name="e">버튼클릭이벤트</param>
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // CropImage reads the panel's current _cropImg, which every pressed drag move
                // replaces. If the last move left a selection of 10 DIU or less in width or
                // height, its Source is null and the alert below is shown.
                if (this.selectPanel != null && this.selectPanel.CropImage.Source != null)
                {
                    // Passing false opens the confirm box with default placement. The panel's own
                    // menu and quick second press pass true for a screen-centered box.
                    if (this.selectPanel.SaveSelectRectImg(false))
                    {
                        this.Visibility = Visibility.Collapsed;
                        this.scc.btnStop.IsEnabled = false;
                        this.scc.Close();
                        this.Close();
                    }
                }
                else
                {
                    Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.OK, "선택영역이 없습니다", Ct.MessageBoxType.Alert);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// x버튼을 이용하여 캡처가이드창을 닫는다.
        /// </summary>
        /// <param name="sender">부모 오브젝트</param>
        /// <param name="e">마우스 클릭이벤트 정보</param>
        void btnStop_Click(object sender, RoutedEventArgs e)
        {
            // Stop never closes this window directly. scc.Close below reaches scc_Closing, which
            // does.
            Topmost = false;
            try
            {
                this.Visibility = Visibility.Collapsed;
                this.scc.btnStop.IsEnabled = false;
                this.scc.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 창 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void scc_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Topmost = false;
            // Cancelling keeps the companion's own close from going ahead. The request is turned
            // into a close of this window, so every path that closes the companion ends up here.
            e.Cancel = true;
            this.Close();  //닫기
        }
        
        /// <summary>
        /// Explicit interface member with an empty body. A using block or a cast to IDisposable
        /// calls this member, not the public Dispose above.
        /// </summary>
        void IDisposable.Dispose(){}

        /// <summary>
        /// Canvas that shows the faded snapshot as its background and draws a crosshair that
        /// follows the mouse. It crops the dragged region from the full-opacity image given to
        /// SetImage.
        /// </summary>
        class ScreenCaptureSelectPanel : Canvas, IDisposable
        {
            /// <summary>
            /// _bgSrcImg holds the full snapshot to crop from. _cropImg holds the latest crop and
            /// is replaced by a new MyImage on each pressed move.
            /// </summary>
            private MyImage _bgSrcImg;
            private MyImage _cropImg;
            /// <summary>
            /// The field is read at call time, so callers see whichever MyImage the latest move
            /// created.
            /// </summary>
            public System.Windows.Controls.Image CropImage { get { return _cropImg; } }

            /// <summary>
            /// Drag corners in panel coordinates. ptStart is set on button down, and ptEnd on each
            /// pressed move and on button up.
            /// </summary>
            private Point ptStart;
            private Point ptEnd;
            /// <summary>
            /// _rect is the selection, _yRect the vertical crosshair line and _xRect the horizontal
            /// one.
            /// </summary>
            private System.Windows.Shapes.Rectangle _rect;
            private System.Windows.Shapes.Rectangle _yRect;
            private System.Windows.Shapes.Rectangle _xRect;
            /// <summary>
            /// Brush that fills the selection. SetImage or SetImageURI creates it, and each new
            /// crop retargets it, so it stays null until one of them runs.
            /// </summary>
            private ImageBrush _brush;
            private double bgStrokeThickness = 0.5;
            /// <summary>
            /// Tick count of the last recorded left press, used to detect a quick second press.
            /// </summary>
            private long LastTicks = 0L;


            /// <summary>
            /// screenWidth sets the length of the horizontal line and screenHeight that of the
            /// vertical one. Both lines are 1 DIU thick and black.
            /// </summary>
            public ScreenCaptureSelectPanel(double screenWidth, double screenHeight)
            {
                _rect = new System.Windows.Shapes.Rectangle();
                _yRect = new System.Windows.Shapes.Rectangle();
                _xRect = new System.Windows.Shapes.Rectangle();

                _yRect.Width = 1;
                _yRect.Height = screenHeight;
                _yRect.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF000000"));


                _xRect.Width = screenWidth;
                _xRect.Height = 1;
                _xRect.Fill = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF000000"));


                _bgSrcImg = new MyImage();
                _cropImg = new MyImage();

                this.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(ScreenCaptureSelectPanel_MouseLeftButtonDown);
                this.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(ScreenCaptureSelectPanel_MouseLeftButtonUp);
                this.MouseMove += new System.Windows.Input.MouseEventHandler(ScreenCaptureSelectPanel_MouseMove);

                // Blue is the fill only until the first pressed move, which replaces it with
                // _brush.
                _rect.Fill = Brushes.Blue;
                _rect.Stroke = new SolidColorBrush(Colors.Red);
                _rect.StrokeThickness = bgStrokeThickness;

                // Children are drawn in insertion order. The crosshair lines lie above the
                // selection, and the help text, added after them, lies above all three.
                this.Children.Add(_rect);
                this.Children.Add(_yRect);
                this.Children.Add(_xRect);
                CreateContextMenu();

                CreateCaptureInfoTextBlock();

                // The system cursor is hidden, and the crosshair lines stand in for it.
                this.Cursor = Cursors.None;
            }


            private void CreateCaptureInfoTextBlock()
            {


                // Help text pinned to the panel's top-left corner with a 10 DIU margin.
                System.Windows.Controls.TextBlock textBlock = new System.Windows.Controls.TextBlock();
                textBlock.Text = "ESC키를 누르면, 이전 화면으로 돌아 갑니다. \n"
                                  + "이미지 저장방법: 캡쳐영역을 설정한 후 저장 버튼을 누르거나, \n"
                                  + "마우스 우클릭으로 컨텍스트 메뉴에서 저장하세요. ";
                textBlock.FontSize = 14;
                textBlock.FontWeight = FontWeights.Bold;
                textBlock.Margin = new Thickness(10);
                this.Children.Add(textBlock);
                Canvas.SetTop(textBlock, 0);
                Canvas.SetLeft(textBlock, 0);

            }

            /// <summary>
            /// The menu offers saving the current crop to a file or copying it to the clipboard.
            /// Each item acts only when a crop exists and then closes the hosting window.
            /// </summary>
            private void CreateContextMenu()
            {
                System.Windows.Controls.ContextMenu menu = new System.Windows.Controls.ContextMenu();
                this.ContextMenu = menu;

                System.Windows.Controls.MenuItem saveitem = new System.Windows.Controls.MenuItem();
                System.Windows.Controls.MenuItem copyitem = new System.Windows.Controls.MenuItem();

                saveitem.Header = "이미지 저장";
                copyitem.Header = "클립보드 저장";

                saveitem.Click += new RoutedEventHandler(saveitem_Click);
                copyitem.Click += new RoutedEventHandler(copyitem_Click);

                this.ContextMenu.Items.Add(saveitem);
                this.ContextMenu.Items.Add(copyitem);
            }

            //컨텍스트저장메뉴클릭
            private void saveitem_Click(object sender, RoutedEventArgs e)
            {
                // Goes on only when the last drag move produced a crop wider and taller than 10
                // DIU.
                if (this != null && CropImage.Source != null)
                {
                    if (this.SaveSelectRectImg(true))
                    {
                        this.Visibility = Visibility.Collapsed;
                        // Parent is the ScreenCaptureActiveWindow, because its Loaded handler sets
                        // this panel as Content. Closing it leads to that window's Dispose.
                        Window win = this.Parent as Window;
                        win.Close();
                    }
                }
                else
                {
                    Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.OK, "선택영역이 없습니다", Ct.MessageBoxType.Alert, WindowStartupLocation.CenterScreen);
                }
            }

            //컨텍스트복사메뉴클릭
            private void copyitem_Click(object sender, RoutedEventArgs e)
            {
                if (this != null && CropImage.Source != null)
                {
                    // flag becomes true only when a bitmap can be read back from the clipboard
                    // after the write.
                    bool flag = false;
                    try
                    {
                        Clipboard.SetData(DataFormats.Bitmap, System.Windows.Media.Imaging.BitmapFrame.Create(_cropImg.Source as BitmapSource));

                        IDataObject iData = Clipboard.GetDataObject();
                        string name = string.Empty;
                        if (iData.GetDataPresent(System.Windows.DataFormats.Bitmap, true))
                        {
                            BitmapSource bs = Clipboard.GetImage();
                            if (bs != null)
                                flag = true;
                        }
                    }
                    catch
                    { }
                    finally
                    {
                        // The finally block reports the outcome and then closes the window whether
                        // the copy worked or not. Any exception from the clipboard calls is
                        // swallowed by the empty catch and shows up as the failure message.
                        if (flag)
                            Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.OK, "클립보드에 저장되었습니다.", Ct.MessageBoxType.Alert, WindowStartupLocation.CenterScreen);
                        else
                            Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.OK, "클립보드 저장이 실패하였습니다.", Ct.MessageBoxType.Alert, WindowStartupLocation.CenterScreen);

                        this.Visibility = Visibility.Collapsed;
                        Window win = this.Parent as Window;
                        win.Close();
                    }

                }
                else
                {
                    Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.OK, "선택영역이 없습니다", Ct.MessageBoxType.Alert, WindowStartupLocation.CenterScreen);
                }
            }

            
            #region "Public functions and procedures"

            public void Init()
            {
                // The selection is reset to zero size and both image sources are cleared. SetImage
                // must follow, or the cropping in the MouseMove handler is skipped.
                _rect.Width = 0;
                _rect.Height = 0;
                _bgSrcImg.Source = null;
                _cropImg.Source = null;
            }

            /// <summary>
            /// Clears both image sources and drops the references to the brush and the selection
            /// rectangle. The crosshair lines stay as children.
            /// </summary>
            public void Dispose()
            {
                _bgSrcImg.Source = null;
                _cropImg.Source = null;
                _brush = null;
                _rect = null;

                _bgSrcImg.Dispose();
                _cropImg.Dispose();
            }

            /// <summary>
            /// Moves the crosshair on every move. Only while the left button is down does it resize
            /// the selection and crop again.
            /// </summary>
            private void ScreenCaptureSelectPanel_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
            {
                // Any exception in this handler is swallowed. Steps already done on that move,
                // such as placing the crosshair, stay in effect.
                try
                {
                    Canvas.SetLeft(_yRect, e.GetPosition(this).X);
                    Canvas.SetTop(_xRect, e.GetPosition(this).Y);

                    if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                    {
                        ptEnd = e.GetPosition(this);

                        double width = ptEnd.X - ptStart.X;
                        double height = ptEnd.Y - ptStart.Y;

                        double left = ptStart.X;
                        double top = ptStart.Y;

                        // A negative size means the drag went left or up, so the sign is flipped
                        // and the end point becomes the corner. Example: start (200,150) and end
                        // (120,300) give width 80 at left 120, and height 150 at top 150.
                        if (width < 0)
                        {
                            width = -width;
                            left = ptEnd.X;
                        }
                        if (height < 0)
                        {
                            height = -height;
                            top = ptEnd.Y;
                        }
                        _rect.Width = width;
                        _rect.Height = height;

                        //내부의 화면 백업이미지 기준으로 잘라내어 저장
                        if (this._bgSrcImg.Source != null)
                        {
                            BitmapSource activeSource = (BitmapSource)this._bgSrcImg.Source;
                            // A new MyImage is created on each pressed move, even when the crop
                            // below is skipped. A selection of 10 DIU or less therefore leaves
                            // CropImage with no Source.
                            this._cropImg = new MyImage();
                            System.Windows.Int32Rect rect = default(System.Windows.Int32Rect);
                            // Panel units are scaled to snapshot pixels by PixelWidth /
                            // ActualWidth. Example: a 3840-pixel-wide snapshot on a 1920-wide
                            // panel maps left 120 to pixel 240 and width 80 to 160. The int casts
                            // drop any fraction.
                            rect.X = (int)(left * activeSource.PixelWidth / this.ActualWidth);
                            rect.Y = (int)(top * activeSource.PixelHeight / this.ActualHeight);
                            rect.Width = (int)(width * activeSource.PixelWidth / this.ActualWidth);
                            rect.Height = (int)(height * activeSource.PixelHeight / this.ActualHeight);
                            // The 10 threshold is in panel units, before scaling.
                            if (width > 10 && height > 10)
                            {
                                this._cropImg.Source = new CroppedBitmap(activeSource, rect);
                                // Retargeting the shared brush makes the selection show the
                                // cropped pixels at full opacity over the faded background.
                                _brush.ImageSource = _cropImg.Source;
                            }
                        }

                        ////브러쉬 Rectangle에서 잘라낸 이미지로 적용
                        _rect.Fill = _brush;

                        ////사진영역의 left, top 좌표 위치를 설정한다.
                        Canvas.SetLeft(_rect, left);
                        Canvas.SetTop(_rect, top);
                    }
                }
                catch (Exception)
                {
                }
            }

            private void ScreenCaptureSelectPanel_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
            {
                try
                {
                    // Only records the end point. The selection and the crop were already brought
                    // up to date by the last move.
                    ptEnd = e.GetPosition(this);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }


            private void ScreenCaptureSelectPanel_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
            {
                try
                {
                    // Each press sets a new selection corner, including the second press of a
                    // quick pair.
                    ptStart = e.GetPosition(this);


                    // Ticks are 100 ns units, so 2310000 is 0.231 seconds. A press within that
                    // time of the last recorded press saves the current crop with a
                    // screen-centered confirm box. LastTicks is refreshed only in the else branch,
                    // so after a declined save the next press is still timed against the older
                    // press.
                    if ((DateTime.Now.Ticks - LastTicks) < 2310000 && _cropImg.Source != null)
                    {
                        if (this.SaveSelectRectImg(true))
                        {
                            this.Visibility = Visibility.Collapsed;
                            // Only a completed save closes the hosting window. A declined or
                            // cancelled save leaves everything open.
                            Window win = this.Parent as Window;
                            win.Close();
                        }
                    }
                    else
                    {
                        LastTicks = DateTime.Now.Ticks;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            #endregion

            /// <summary>
            /// Asks for confirmation, then for a file name, and writes the crop with the encoder
            /// chosen by extension. Returns true only when a file was written. IsLocation true
            /// centers the confirm box on screen.
            /// </summary>
            public bool SaveSelectRectImg(bool IsLocation)
            {
                bool IsSaved = false;
                string saveFileName = "";

                string messages = "선택한 영역을 이미지로 저장하시겠습니까?";

                // Only Yes (true) goes on. No or a dismissed box (false or null) skip the file
                // dialog and leave saveFileName empty.
                bool? yesno = false;
                if (IsLocation)
                {
                    yesno = Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.YesNo, messages, Ct.MessageBoxType.Question, WindowStartupLocation.CenterScreen);
                }
                else
                {
                    yesno = Ct.JaldetroMessageBox.Show(Ct.JaldetroMessageBox.DependencyDummy, Ct.Options.YesNo, messages, Ct.MessageBoxType.Question);
                }

                if (yesno == true)
                {
                    System.Windows.Forms.SaveFileDialog sfDialog = new mf.SaveFileDialog();
                    // The filter lists jpg, gif, bmp and png in that order. DefaultExt adds .jpg
                    // when the user types a name without an extension.
                    sfDialog.DefaultExt = ".jpg";
                    sfDialog.Filter = "JPG Image (*.jpg)|*.jpg|GIF Image (*.gif)|*.gif|BMP Image (*.bmp)|*.bmp|PNG Image (*.png)|*.png";
                    sfDialog.RestoreDirectory = true;

                    if (sfDialog.ShowDialog() == mf.DialogResult.OK)
                    {
                        saveFileName = sfDialog.FileName;
                    }
                }

                //선택이 취소되면 하지 않는다.
                if (!saveFileName.Equals(""))
                {
                    // FileMode.Create overwrites an existing file. The using block closes the
                    // stream if encoding throws, but the exception still leaves this method.
                    using (FileStream fs = new FileStream(saveFileName, FileMode.Create))
                    {
                        // The extension is compared in lower case, so "shot.PNG" picks the PNG
                        // encoder. Any extension not listed, such as ".jpeg", is written as JPEG
                        // by the last branch.
                        if (Path.GetExtension(saveFileName).ToLower().Equals(".jpg"))
                        {
                            JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(_cropImg.Source as BitmapSource));
                            encoder.Save(fs);
                        }
                        else if (Path.GetExtension(saveFileName).ToLower().Equals(".gif"))
                        {
                            GifBitmapEncoder encoder = new GifBitmapEncoder();
                            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(_cropImg.Source as BitmapSource));
                            encoder.Save(fs);
                        }
                        else if (Path.GetExtension(saveFileName).ToLower().Equals(".png"))
                        {
                            PngBitmapEncoder encoder = new PngBitmapEncoder();
                            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(_cropImg.Source as BitmapSource));
                            encoder.Save(fs);
                        }
                        else if (Path.GetExtension(saveFileName).ToLower().Equals(".bmp"))
                        {
                            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
                            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(_cropImg.Source as BitmapSource));
                            encoder.Save(fs);
                        }
                        else
                        {
                            JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(_cropImg.Source as BitmapSource));
                            encoder.Save(fs);
                        }
                    }

                    IsSaved = true;
                }
                //클립보드를 초기화해서, 캡쳐 이미지가 복사되서 다시 실행하는 오류를 방지함
                System.Windows.Clipboard.Clear();
                return IsSaved;
            }

            //캡쳐된 화면에 이미지를 그린다.
            public void SetImageURI(Uri imgURl)
            {
                // Same effect as SetImage, but the snapshot is loaded from a URI.
                BitmapImage bmImg = new BitmapImage(imgURl);
                bmImg.CacheOption = BitmapCacheOption.OnLoad; // 다루어지기위해서는.. 파일락을 걸면 안됨으로 복사해야함..
                _bgSrcImg.Source = bmImg;
                _brush = new System.Windows.Media.ImageBrush(_bgSrcImg.Source);
            }

            //캡쳐된 화면에 이미지를 그린다.
            //이미지의 source 프로퍼티 매개변수로 직접 지정
            public void SetImage(ImageSource source)
            {
                // The brush starts on the whole snapshot. The first crop larger than 10 DIU each
                // way retargets it.
                this._bgSrcImg.Source = source;
                this._brush = new System.Windows.Media.ImageBrush(_bgSrcImg.Source);
            }
        }
    }

    /// <summary>
    /// 이미지 컨트롤
    /// </summary>
    public class MyImage : System.Windows.Controls.Image, IDisposable
    {
        /// <summary>
        /// BeginInit and EndInit with nothing between them complete initialization at construction.
        /// </summary>
        public MyImage()
            : base()
        {
            this.BeginInit();
            this.EndInit();
        }

        /// <summary>
        /// Only clears Source. A call through the IDisposable interface reaches the empty explicit
        /// member below instead.
        /// </summary>
        public void Dispose()
        {
            this.Source = null;
        }

        void IDisposable.Dispose(){}
    }
}
