using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Closes every modal window (message boxes, dialogs) shortly after it opens, so that a test that runs a form's
/// error path never waits on a dialog; records the captions of what it closed.
/// </summary>
internal sealed class ModalCloser : IDisposable
{
    private readonly Timer timer = new Timer { Interval = 100 };

    public readonly List<string> Closed = new List<string>();

    public ModalCloser()
    {
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
                if (form.Modal)
                {
                    Closed.Add(form.GetType().Name + ": " + form.Text);
                    form.Close();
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
