using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Closes every modal window (message boxes, dialogs) shortly after it opens, innermost first, so that a test
/// that runs a form's error path never waits on a dialog; a window that refuses to close is disposed. Records
/// the captions (and a message box's text) of what it closed.
/// </summary>
internal sealed class ModalCloser : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    // The ticks since each window was asked to close.
    private readonly Dictionary<Form, int> tried = new Dictionary<Form, int>();

    public readonly List<string> Closed = new List<string>();

    /// <summary>The button (e.g. "Yes") that the next dialog holding one gets pressed instead of being closed.</summary>
    public string Answer;

    public ModalCloser()
    {
        timer.Tick += (s, e) =>
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form form = Application.OpenForms[i];
                if (!form.Modal)
                    continue;
                if (!tried.ContainsKey(form))
                {
                    tried[form] = 0;
                    // Mono's message box keeps its text in a field of its own.
                    System.Reflection.FieldInfo text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Closed.Add(form.GetType().Name + ": " + form.Text + (text == null ? string.Empty : ": " + text.GetValue(form)));
                    Button answer = Answer == null ? null : form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", string.Empty) == Answer);
                    Answer = answer == null ? Answer : null;
                    // Posted, so that a dialog that the closing window shows meets the next tick.
                    form.BeginInvoke(answer == null ? new MethodInvoker(form.Close) : new MethodInvoker(answer.PerformClick));
                }
                // Disposed only after a second's grace: a window still running its own closing (a dialog it shows
                // meanwhile) must finish it, or what it stops on closing (a status thread) outlives it.
                else if (++tried[form] > 10)
                    form.Dispose();
                return;
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
