/*
 * Base window with a 64-pixel header above a 586-pixel content panel, together filling the
 * 650-high client area. An optional RU / EN button toggles the global language and raises
 * LanguageChanged so subclasses relabel themselves.
 */
using System;
using System.Windows.Forms;

abstract class Shell : Form {
    internal readonly Panel header = new Panel(), content = new Panel();
    protected virtual bool Busy { get { return false; } }
    protected event Action LanguageChanged;

    protected Shell(int width, bool languages) {
        SetClientSizeCore(width, 650);
        Dm.Put(this, header, 0, 0, width, 64);
        Dm.Put(this, content, 0, 64, width, 586);
        var b = new Button { Text = "RU / EN" };
        // Flips the global flag first, so handlers read the new language.
        b.Click += delegate { Lang.En = !Lang.En; LanguageChanged(); };
        // The button is always created but only shown when languages is true.
        if (languages) Dm.Put(header, b, 0, 0, 90, 64);
    }

    protected void AddGuide(int x, int y) { }

    internal void RunWithUpdates() {
        // Raises the event once before the window appears, so the initial texts match the current
        // language.
        LanguageChanged();
        Application.Run(this);
    }
}

sealed class CarView : Panel {
    internal bool Busy;
    internal CarView(Shell shell, int width) { }
    internal void ApplyLanguage() { }
}

sealed class UpdateButton : Button {
    internal UpdateButton(Shell shell, string product, Func<bool> busy, Action done) { }
}

static class Dm {
    /// <summary>
    /// Sets position and size before adding to the parent.
    /// </summary>
    internal static void Put(Control parent, Control child, int x, int y, int width, int height) {
        child.SetBounds(x, y, width, height);
        parent.Controls.Add(child);
    }
}
