/// <summary>
/// Window that fills its content area with a CarView, reports that view's Busy state as its own,
/// renames itself and the view on language change, and adds a header update button.
/// </summary>
sealed class ClientWindow : Shell {
    internal readonly CarView car;

    protected override bool Busy { get { return car.Busy; } }

    public ClientWindow() : base(752, true) {
        car = new CarView(this, 752);
        Dm.Put(content, car, 0, 0, 752, 586);
        AddGuide(410, 116);
        LanguageChanged += () => {
            Text = Lang.T("DiagMost  ·  Клиент", "DiagMost  ·  Client");
            car.ApplyLanguage();
        };
        Dm.Put(header, new UpdateButton(this, "client", () => car.Busy, null), 598, 0, 154, 64);
    }
}
