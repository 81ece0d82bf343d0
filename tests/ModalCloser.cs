using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Closes every modal window (message boxes, dialogs) shortly after it opens, innermost first, so that a test
/// that runs a form's error path never waits on a dialog; a window that refuses to close is disposed. Records
/// the captions of what it closed.
/// </summary>
internal sealed class ModalCloser : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };
    private readonly HashSet<Form> tried = new HashSet<Form>();

    public readonly List<string> Closed = new List<string>();

    public ModalCloser()
    {
        timer.Tick += (s, e) =>
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form form = Application.OpenForms[i];
                if (!form.Modal)
                    continue;
                if (tried.Add(form))
                {
                    Closed.Add(form.GetType().Name + ": " + form.Text);
                    // Posted, so that a dialog that the closing window shows meets the next tick.
                    form.BeginInvoke(new MethodInvoker(form.Close));
                }
                else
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
