/*
 * Drives the GeneralMessage dialog through its real controls, found by name, and through
 * reflection on protected event methods and a private timer handler. Modal cases go through
 * WhileOpen, where a timer on the test's thread finds the open dialog and answers it; assertion
 * failures are rethrown after the dialog returns. Modeless cases use Shown and dispose the form
 * when the using block ends. The tests rely on the assembly-wide switch that turns off parallel
 * runs, because they share Application.OpenForms, the visual style state, the clipboard and the
 * single context.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DalbeVo;
using Xunit;

namespace DalbeVo.Tests
{
    public class GeneralMessageTests
    {
        // runs show, which opens the dialog modally, and answer on the open dialog from a timer
        private static void WhileOpen(Action show, Action<GeneralMessage> answer)
        {
            // Keeps an assertion failure raised in the tick handler so it can be rethrown on the
            // test's own call path after show returns.
            Exception failure = null;
            // This Windows Forms timer raises Tick through the message loop that the modal dialog
            // runs on this same thread, so the handler can work on the form directly.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    GeneralMessage form = Application.OpenForms.OfType<GeneralMessage>().FirstOrDefault();
                    // Ticks that come before a visible dialog exists are skipped, and the timer
                    // keeps firing until one appears.
                    if (form == null || !form.Visible)
                        return;
                    // Stopping first makes sure answer runs only once.
                    timer.Stop();
                    // If answer fails, the form is closed so that show returns instead of waiting
                    // for input that never comes.
                    try { answer(form); }
                    catch (Exception ex) { failure = ex; form.Close(); }
                };
                timer.Start();
                show();
            }
            // Capture keeps the assertion's original stack trace when it is rethrown here.
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // a dialog set up as AppError.HandleError does, shown modeless
        private static GeneralMessage Shown(AppGeneralCustomMessage item)
        {
            GeneralMessage form = new GeneralMessage();
            form.CreateControl();
            Assert.True(form.InitializeForm(item));
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at every depth; a name that is not found gives an empty
            // array, and [0] then throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        // raises a control's protected On... event method, as the user's action does
        private static void Raise(Control control, string method, EventArgs e)
        {
            // Calling the protected On... method runs the same handlers that a real click would,
            // without mouse input.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static AppGeneralCustomMessage Message(bool okCancel, bool okPresent, bool cancelPresent, string details = "details")
        {
            // Only the three button flags and the details text change from test to test.
            return new AppGeneralCustomMessage("Title", "Text", details, AppDefs.CUSTOM_MESSAGE_ICON_ERROR, okCancel, okPresent, cancelPresent, true);
        }

        [Fact]
        public void HandleErrorShowsTheErrorAndClearsItOnceClosed()
        {
            AppError error = new AppError("Save failed", "disk full");
            System.Windows.Forms.VisualStyles.VisualStyleState stateBefore = Application.VisualStyleState;
            GeneralMessage shown = null;

            // The test expects HandleError to open the dialog modally, because answer runs only
            // while the dialog is open and the checks after WhileOpen run only once it has closed.
            WhileOpen(error.HandleError, form =>
            {
                shown = form;
                Assert.Equal(AppDefs.CUSTOM_MESSAGE_DEFAULT_TITLE, form.Text);
                Assert.Equal("Save failed", Find<Label>(form, "lblText").Text);
                Assert.Equal("disk full", Find<TextBox>(form, "lblDetails").Text);
                Assert.Equal("&OK", Find<Button>(form, "btnOK").Text);
                Assert.False(Find<Button>(form, "btnCancel").Visible);
                Assert.True(Find<LinkLabel>(form, "btnDetails").Visible);
                // AcceptButton is expected to be the OK button, so this closes the dialog the way
                // Enter would.
                form.AcceptButton.PerformClick();
            });

            Assert.Equal(string.Empty, error.Text);
            Assert.Equal(string.Empty, error.ExtraDetails);
            Assert.Equal(0, error.ErrorNumber);
            // The visual style state must equal the value from before the dialog opened, so any
            // theming scope used for the dialog has been undone.
            Assert.Equal(stateBefore, Application.VisualStyleState);
            Assert.True(shown.IsDisposed);
        }

        [Fact]
        public void CaptionsAreYesNoOrOkCancel()
        {
            // The first flag picks the caption pair: false gives Yes/No and true gives OK/Cancel.
            using (GeneralMessage yesNo = Shown(Message(false, true, true)))
            using (GeneralMessage okCancel = Shown(Message(true, true, true)))
            {
                Assert.Equal("&Yes", Find<Button>(yesNo, "btnOK").Text);
                Assert.Equal("&No", Find<Button>(yesNo, "btnCancel").Text);
                Assert.Equal("&OK", Find<Button>(okCancel, "btnOK").Text);
                Assert.Equal("&Cancel", Find<Button>(okCancel, "btnCancel").Text);
            }
        }

        [Fact]
        public void SingleButtonIsMovedToTheMiddleAndBothStayWhereTheyAre()
        {
            // The test expects the constructor that takes title, text and icon to give an OK-only
            // dialog and the parameterless one a Cancel-only dialog; in both, the one visible
            // button sits at left 230 with width 90.
            using (GeneralMessage okOnly = Shown(new AppGeneralCustomMessage("Title", "Text", AppDefs.CUSTOM_MESSAGE_ICON_ERROR)))
            using (GeneralMessage cancelOnly = Shown(new AppGeneralCustomMessage()))
            using (GeneralMessage both = Shown(Message(true, true, true)))
            {
                Button ok = Find<Button>(okOnly, "btnOK");
                Assert.False(Find<Button>(okOnly, "btnCancel").Visible);
                Assert.Equal(new[] { 230, 90 }, new[] { ok.Left, ok.Width });

                Button cancel = Find<Button>(cancelOnly, "btnCancel");
                Assert.False(Find<Button>(cancelOnly, "btnOK").Visible);
                Assert.Equal(new[] { 230, 90 }, new[] { cancel.Left, cancel.Width });

                Assert.True(Find<Button>(both, "btnOK").Visible);
                Assert.True(Find<Button>(both, "btnCancel").Visible);
                // With both buttons visible, neither one is moved to the single-button position.
                Assert.NotEqual(230, Find<Button>(both, "btnOK").Left);
            }
        }

        [Fact]
        public void BlankDetailsHideTheDetailsLink()
        {
            // Details made only of spaces are expected to count as blank, the same as a message
            // built without details.
            using (GeneralMessage spaces = Shown(Message(true, true, false, "   ")))
            using (GeneralMessage none = Shown(new AppGeneralCustomMessage("Title", "Text", AppDefs.CUSTOM_MESSAGE_ICON_ERROR)))
            {
                Assert.False(Find<LinkLabel>(spaces, "btnDetails").Visible);
                Assert.False(Find<LinkLabel>(none, "btnDetails").Visible);
            }
        }

        [Fact]
        public void IconOutsideTheImageListFallsBackToTheAlertImage()
        {
            // Index 99 is past the image list, so the test expects some image instead of an empty
            // picture box.
            using (GeneralMessage form = Shown(new AppGeneralCustomMessage("Title", "Text", 99)))
                Assert.NotNull(Find<PictureBox>(form, "picError").Image);
        }

        [Fact]
        public void DetailsLinkOpensAndClosesTheDetailsPanel()
        {
            using (GeneralMessage form = Shown(Message(true, true, false)))
            {
                LinkLabel link = Find<LinkLabel>(form, "btnDetails");
                Panel panel = Find<Panel>(form, "pnlBottom");
                // Opening the panel should add exactly the panel's height to this value, and
                // closing it should bring the form back to this value.
                int height = form.Height;

                // LinkLabelLinkClickedEventArgs needs one of the label's links, and Links[0] is
                // the link covering the whole text that a LinkLabel has by default.
                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Assert.True(panel.Visible);
                Assert.Equal(height + panel.Height, form.Height);

                Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Assert.False(panel.Visible);
                Assert.Equal(height, form.Height);
            }
        }

        [Fact]
        public void OkSetsOkPressedAndCancelDoesNot()
        {
            // ShowDialog is called on this form itself, so WhileOpen's timer answers a real modal
            // loop.
            GeneralMessage okForm = new GeneralMessage();
            okForm.InitializeForm(Message(true, true, true));
            WhileOpen(() => okForm.ShowDialog(), form => Find<Button>(form, "btnOK").PerformClick());
            Assert.True(okForm.OkPressed);
            // A form closed after ShowDialog is hidden, not disposed, so OkPressed can still be
            // read.
            Assert.False(okForm.Visible);

            GeneralMessage cancelForm = new GeneralMessage();
            cancelForm.InitializeForm(Message(true, true, true));
            DialogResult result = DialogResult.None;
            // Cancel is expected to end the dialog with DialogResult.Cancel and leave OkPressed
            // false.
            WhileOpen(() => result = cancelForm.ShowDialog(), form => Find<Button>(form, "btnCancel").PerformClick());
            Assert.Equal(DialogResult.Cancel, result);
            Assert.False(cancelForm.OkPressed);
        }

        [Fact]
        public void UnansweredDialogClosesItselfAfterItsTicks()
        {
            GeneralMessage form = Shown(Message(true, true, true));
            // The private tick handler is invoked directly, so the test does not have to wait on a
            // real timer interval.
            MethodInfo tick = typeof(GeneralMessage).GetMethod("myTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic);

            // Sixty ticks should leave the dialog open; the sixty-first is expected to close and
            // dispose it without setting OkPressed.
            for (int i = 0; i < 60; i++)
                tick.Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.True(form.Visible);

            tick.Invoke(form, new object[] { null, EventArgs.Empty });
            Assert.True(form.IsDisposed);
            Assert.False(form.OkPressed);
        }

        [Fact]
        public void LoadingWindowIsHiddenWhileTheDialogIsOpenThenGetsItsVisibilityBack()
        {
            // A real loading window on its own thread; each IsVisible read and write goes through
            // Invoke onto that thread.
            LoadingThread loading = new LoadingThread();
            AppCurrentContext.GetInstance().LoadingThread = loading;
            try
            {
                // While the loading window is visible, HandleError is expected to hide it as long
                // as the dialog is open and to show it again afterwards.
                WhileOpen(new AppError("Save failed").HandleError, form =>
                {
                    Assert.False(loading.IsVisible);
                    form.AcceptButton.PerformClick();
                });
                Assert.True(loading.IsVisible);

                // A loading window that was hidden before the dialog opened is expected to stay
                // hidden after it closes.
                loading.IsVisible = false;
                WhileOpen(new AppError("Save failed").HandleError, form => form.AcceptButton.PerformClick());
                Assert.False(loading.IsVisible);
            }
            finally
            {
                // Clearing the shared context stops later tests from picking up this window, and
                // hiding the window leaves only its background thread running.
                AppCurrentContext.GetInstance().LoadingThread = null;
                loading.IsVisible = false;
            }
        }

        [Fact]
        public void DoubleClickOnDetailsPictureCopiesTheDetails()
        {
            using (GeneralMessage form = Shown(Message(true, true, false, "disk full")))
            {
                // A double-click on the details picture is expected to put the details text on the
                // clipboard.
                Raise(Find<PictureBox>(form, "picDetails"), "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("disk full", Clipboard.GetText());
            }
        }
    }
}
