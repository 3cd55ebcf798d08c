using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.Alerts;
using App.Controls;
using App.Popups;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Navigator's dialog library (001): message box button sets, a text-only dialog's close,
    /// PopupHostForm hosting a control and closing on Esc, and TextCopyForm's copy to the clipboard.
    /// </summary>
    public class PopupsTests
    {
        /// <summary>Runs the body on its own STA thread (Windows Forms and the clipboard want one).</summary>
        private static void OnSta(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                ThreadExceptionEventHandler record = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += record;
                try { body(); }
                catch (Exception e) { failure = failure ?? e; }
                finally { Application.ThreadException -= record; }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the dialog did not close");
            if (failure != null)
                throw new Exception("failed on the UI thread", failure);
        }

        /// <summary>
        /// Shows a modal MessageDialog and, once it is up, acts on it from a timer; a later tick
        /// ends the modal loop of a dialog that is still open, so a failure cannot hang the run,
        /// and fails the test.
        /// </summary>
        private static DialogResult WhileShown(Func<DialogResult> show, Action<MessageDialog> act)
        {
            MessageDialog acted = null;
            bool leftOpen = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<MessageDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    if (dialog == acted) { leftOpen = true; Application.ExitThread(); return; }
                    acted = dialog;
                    act(dialog);
                };
                timer.Start();
                DialogResult result = show();
                Assert.False(leftOpen, "the dialog stayed open");
                return result;
            }
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MessageDialog_EachButtonSetReturnsItsResult_AndTextOnlyDialogCloses()
        {
            OnSta(() =>
            {
                bool cancelShownWithOk = true;
                Assert.Equal(DialogResult.OK, WhileShown(
                    () => MessageDialog.ShowWithButtons(null, "저장되었습니다.", "알림", App.Alerts.SortOrder.Ascending),
                    d => { cancelShownWithOk = Find<Button>(d, "cancelButton").Visible; Find<Button>(d, "okButton").PerformClick(); }));
                Assert.False(cancelShownWithOk);

                // The title-bar close button gives Cancel, not the OK of the dialog before.
                Assert.Equal(DialogResult.Cancel, WhileShown(
                    () => MessageDialog.Show(null, "text only"), d => Find<HoverImagePanel>(d, "closeButton").RaiseClick()));

                Assert.Equal(DialogResult.Cancel, WhileShown(
                    () => MessageDialog.ShowWithOptionsAndButtons(null, "삭제할까요?", "확인", ViewKind.List, App.Alerts.SortOrder.Descending),
                    d => Find<Button>(d, "cancelButton").PerformClick()));
            });
        }

        [Fact]
        public void PopupHostForm_HostsTheControlAndClosesOnEscape()
        {
            OnSta(() =>
            {
                var content = new UserControl { Size = new Size(300, 200) };
                using (var form = new PopupHostForm(content, "제목"))
                {
                    bool hostedWhileShown = false, closedByEscape = false;
                    form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                    {
                        hostedWhileShown = content.Visible && content.FindForm() == form;
                        var escape = Message.Create(content.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Escape, IntPtr.Zero);
                        content.PreProcessMessage(ref escape);
                        closedByEscape = !form.Visible || form.DialogResult != DialogResult.None;
                        if (!closedByEscape)
                            form.DialogResult = DialogResult.Abort; // end the test
                    }));

                    form.ShowDialogResult();
                    Assert.True(hostedWhileShown);
                    Assert.True(closedByEscape);
                }
            });
        }

        [Fact]
        public void TextCopyForm_CopiesItsTextToTheClipboard()
        {
            OnSta(() =>
            {
                using (var form = new TextCopyForm())
                {
                    Clipboard.SetText("before");
                    form.ShowWithText("계좌번호 123-456");
                    Find<Button>(form, "copyButton").PerformClick();
                    Assert.Equal("계좌번호 123-456", Clipboard.GetText());
                }
            });
        }
    }
}
