/*
 * Runs the revert warning dialog modally and acts on it from a callback queued once it is shown.
 * Answer performs one action, closes the dialog if the action left it open, and then fails the
 * test. The tests check initial texts and icon, and that Yes and Enter answer OK while No does
 * not.
 */
using System;
using System.Windows.Forms;
using P4EXP;
using Xunit;

public class RevertWarningTests
{
    // The click handlers dispose the form, so each answer is given from inside its own message loop.
    static DialogResult Answer(Action<RevertWarning> act)
    {
        var dialog = new RevertWarning();
        bool leftOpen = false;
        // Queuing via BeginInvoke runs the action only after the modal loop has started.
        dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
        {
            act(dialog);
            // Closing here stops ShowDialog from blocking forever.
            if (leftOpen = !dialog.IsDisposed) dialog.Close();
        }));
        var answer = dialog.ShowDialog();
        Assert.False(leftOpen, "the answer left the dialog open");
        return answer;
    }

    static void Press(Form dialog, string button) => ((Button)dialog.Controls[button]).PerformClick();

    [Fact]
    public void OpensWithWarningAndIconFromResources()
    {
        var dialog = new RevertWarning();
        bool shown = false;
        dialog.Shown += (s, e) => { shown = dialog.Visible; dialog.BeginInvoke(new Action(dialog.Close)); };
        dialog.ShowDialog();
        Assert.True(shown);
        Assert.NotEmpty(dialog.Text);
        Assert.StartsWith("Reverting file(s) will overwrite", dialog.Controls["warningLbl1"].Text);
        Assert.Equal("Yes", dialog.Controls["YesBtn"].Text);
        Assert.Equal("No", dialog.Controls["NoBtn"].Text);
        // Differs from a plain form's icon, so the dialog set its own.
        Assert.NotSame(new Form().Icon, dialog.Icon);
    }

    [Fact]
    public void YesAnswersOK() => Assert.Equal(DialogResult.OK, Answer(dialog => Press(dialog, "YesBtn")));

    [Fact]
    public void EnterAnswersOK() => Assert.Equal(DialogResult.OK, Answer(dialog =>
    {
        var enter = Message.Create(dialog.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Enter, IntPtr.Zero);
        dialog.PreProcessMessage(ref enter);
    }));

    [Fact]
    public void NoDoesNotAnswerOK() => Assert.NotEqual(DialogResult.OK, Answer(dialog => Press(dialog, "NoBtn")));
}
