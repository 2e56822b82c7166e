/*
 * Drives the real formMain window end to end. Each test writes an XML report template into its own
 * temporary folder, opens it through the window's file dialog, changes the footer height or saves
 * a copy, then checks controls, files and the message-box texts. Kliknij presses a button and
 * answers each dialog in turn from a timer that ticks inside the modal loop, and Otworz and the
 * tests build on it. Controls are reached by field name through Pole, so a renamed field fails
 * only at run time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

// The window's tests share the one message queue of the test host's display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GTRozszerzenie.Testy
  {
  // Drives the real window through its controls and its dialogs. Under Mono a modal file dialog
  // or a message box is a Form in Application.OpenForms; a timer answers each in turn.
  public class FormMainTesty : IDisposable
    {
    /// <summary>
    /// The only layout the tests treat as editable: a crPageFooter area whose section named
    /// PageFooter holds a Subreport named SubrepPF. The theory below breaks one of these conditions
    /// per case.
    /// </summary>
    private const string STOPKA =
      "<Area Kind=\"crPageFooter\"><Section Name=\"PageFooter\" Height=\"624\">" +
      "<Text Name=\"NumerStrony\" Top=\"0\" /><Subreport Name=\"SubrepPF\" Top=\"57\" /></Section></Area>";

    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own random folder and its
    /// own window.
    /// </summary>
    private readonly string _katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly formMain _form = new formMain();
    /// <summary>
    /// Texts of every message box seen during the test, across all Kliknij calls; tests check them
    /// with Empty or Single.
    /// </summary>
    private readonly List<string> _komunikaty = new List<string>();

    //--------------------------------------------------------------------------
    public FormMainTesty()
      {
      Directory.CreateDirectory(_katalog);
      // Showing the window puts it in Application.OpenForms, where Kliknij recognises it and skips
      // it.
      _form.Show();
      }

    //--------------------------------------------------------------------------
    public void Dispose()
      {
      _form.Dispose();
      // Recursive, because tests leave saved copies and even a subfolder behind.
      Directory.Delete(_katalog, true);
      }

    //--------------------------------------------------------------------------
    private static T Pole<T>(object obiekt, string nazwa)
      {
      // Finds only non-public instance fields declared on the object's runtime type. A wrong name
      // makes GetField return null, and the call then throws NullReferenceException.
      return (T)obiekt.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obiekt);
      }

    private T Pole<T>(string nazwa)
      {
      return Pole<T>(_form, nazwa);
      }

    //--------------------------------------------------------------------------
    private string Wzorzec(string nazwa, string obszary)
      {
      // Every template starts with a report-header area holding a Text, so the code under test
      // must look past areas of other kinds. obszary is appended as given, so "<Area" gives an
      // unreadable file.
      string sciezka = Path.Combine(_katalog, nazwa);
      File.WriteAllText(sciezka, "<Report><Area Kind=\"crReportHeader\"><Section Name=\"ReportHeader\" Height=\"500\">" +
                                 "<Text Name=\"Tytul\" Top=\"10\" /></Section></Area>" + obszary + "</Report>");
      return sciezka;
      }

    //--------------------------------------------------------------------------
    // Clicks the button; each dialog that then opens is answered by the next action, and the text
    // of each message box is kept. A dialog left over is closed, and fails the test.
    private void Kliknij(string przycisk, params Action<Form>[] odpowiedzi)
      {
      int liczba = 0;
      Form ostatni = null;
      // PerformClick blocks while a modal dialog runs its own message loop; this timer ticks
      // inside that loop.
      using (Timer timer = new Timer { Interval = 100 })
        {
        timer.Tick += (s, e) =>
          {
          Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().Last();
          // A dialog that is closing stays last in OpenForms for a while, so it is not answered
          // twice. Only the latest dialog is remembered, so a dialog that comes back on top after
          // a message box closes gets the next action.
          if (dialog == _form || dialog == ostatni)
            return;

          ostatni = dialog;
          if (dialog.GetType().Name == "MessageBoxForm")
            _komunikaty.Add(Pole<string>(dialog, "msgbox_text"));

          // Dialogs beyond the given actions are cancelled but still counted, so the assertion at
          // the end fails.
          Action<Form> odpowiedz = liczba < odpowiedzi.Length ? odpowiedzi[liczba] : Anuluj;
          liczba++;
          // The answer is queued on the dialog's message loop, so it runs after this tick handler
          // has returned.
          dialog.BeginInvoke((Action)(() => odpowiedz(dialog)));
          };
        timer.Start();
        Pole<Button>(przycisk).PerformClick();
        }
      // Example: Zatwierdz, Zatwierdz, Anuluj expects exactly three dialogs. One extra dialog
      // makes liczba 4, and one missing dialog leaves it at 2.
      Assert.Equal(odpowiedzi.Length, liczba);
      }

    private static void Zatwierdz(Form dialog)
      {
      // Throws if the dialog has no AcceptButton.
      dialog.AcceptButton.PerformClick();
      }

    private static void Anuluj(Form dialog)
      {
      if (dialog.CancelButton != null) dialog.CancelButton.PerformClick();
      else dialog.Close();
      }

    //--------------------------------------------------------------------------
    private void Otworz(string sciezka, params Action<Form>[] dalsze)
      {
      // Preset so that accepting the dialog opens this path. Test 306 expects it back in
      // textBoxWzorzecPlik.
      Pole<OpenFileDialog>("openFileDialog").FileName = sciezka;
      // The file dialog always comes first; dalsze answers whatever opens after it, such as an
      // error box.
      Kliknij("btnWzorzecPlik", new Action<Form>[] { Zatwierdz }.Concat(dalsze).ToArray());
      }

    //--------------------------------------------------------------------------
    [Fact]
    public void Start_OtwieraOknoBezEdycji_ZamknijKonczyProgram()
      {
      formMain okno = null;
      string tytul = null;
      bool ikona = false, edycja = true, zapis = true, zamkniete = false;
      using (Timer timer = new Timer { Interval = 100 })
        {
        timer.Tick += (s, e) =>
          {
          // The entry point builds its own formMain, so the fixture's _form is excluded.
          okno = System.Windows.Forms.Application.OpenForms.OfType<formMain>().FirstOrDefault(f => f != _form);
          // Ignores ticks that come after Stop, so the window is read and closed only once.
          if (okno == null || !timer.Enabled)
            return;

          timer.Stop();
          tytul = okno.Text;
          ikona = okno.Icon != null;
          edycja = Pole<GroupBox>(okno, "groupBoxStopkaWysokosc").Enabled;
          zapis = Pole<Button>(okno, "btnZapiszJako").Enabled;
          okno.BeginInvoke((Action)(() =>
            {
            Pole<Button>(okno, "btnZamknij").PerformClick();
            // A shown, non-modal Form is disposed when it closes, so IsDisposed shows that the
            // button really closed it.
            zamkniete = okno.IsDisposed;
            okno.Dispose();
            }));
          };
        timer.Start();
        // Blocks until the program's message loop ends, which happens when the timer's click
        // closes the window.
        typeof(formMain).Assembly.EntryPoint.Invoke(null, null);
        }

      Assert.StartsWith("Zmiana wysokości stopki strony", tytul);
      Assert.True(ikona);
      Assert.False(edycja);
      Assert.False(zapis);
      Assert.True(zamkniete);
      }

    //--------------------------------------------------------------------------
    [Fact]
    public void Otwarcie_PokazujeWysokoscPonizejPodraportu()
      {
      string sciezka = Wzorzec("wzorzec.rpt", STOPKA);

      Otworz(sciezka);

      // 624 - 57 = 567 twips = 1.0001 cm, rounded to 1.00.
      Assert.Equal(sciezka, Pole<TextBox>("textBoxWzorzecPlik").Text);
      Assert.Equal(1.00m.ToString(), Pole<TextBox>("textBoxStopkaWysokoscAkt").Text);
      Assert.Equal(1.00m, Pole<NumericUpDown>("numericUpDownStopkaWysokoscNowa").Value);
      Assert.True(Pole<GroupBox>("groupBoxStopkaWysokosc").Enabled);
      Assert.True(Pole<Button>("btnZapiszJako").Enabled);
      Assert.Empty(_komunikaty);
      }

    //--------------------------------------------------------------------------
    [Fact]
    public void Nowa_Aktualna_KopiujeAktualnaWysokosc()
      {
      Otworz(Wzorzec("wzorzec.rpt", STOPKA));
      NumericUpDown nowa = Pole<NumericUpDown>("numericUpDownStopkaWysokoscNowa");
      nowa.Value = 5m;

      LinkLabel link = Pole<LinkLabel>("linkLabelStopkaWysokoscNowa");
      // LinkLabel has no public way to click a link, so its protected OnLinkClicked is invoked
      // directly.
      typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0], MouseButtons.Left) });
      Assert.True(Pole<ContextMenuStrip>("contextMenuStopkaWysokosc").Visible);
      Pole<ToolStripMenuItem>("menuItemStopkaWysokoscAktualna").PerformClick();

      Assert.Equal(1.00m, nowa.Value);
      }

    //--------------------------------------------------------------------------
    [Fact]
    public void ZapiszJako_ZapisujeKopieZNowaWysokoscia()
      {
      string sciezka = Wzorzec("wzorzec.rpt", STOPKA);
      // Read before opening, to prove at 348 that saving a copy leaves the template untouched.
      string zrodlo = File.ReadAllText(sciezka);
      Otworz(sciezka);
      Pole<NumericUpDown>("numericUpDownStopkaWysokoscNowa").Value = 1.52m;

      string proponowana = null;
      // The suggested name is read while the save dialog is still open, before accepting it.
      Kliknij("btnZapiszJako", dialog => { proponowana = Pole<SaveFileDialog>("saveFileDialog").FileName; Zatwierdz(dialog); });

      // 1.52 cm = 861.73 twips, truncated to 861, plus the subreport's Top of 57.
      Assert.Equal("wzorzec - Kopia.rpt", proponowana);
      XDocument oczekiwany = XDocument.Parse(zrodlo);
      oczekiwany.Descendants("Section").Single(e => (string)e.Attribute("Name") == "PageFooter").SetAttributeValue("Height", 918);
      // DeepEquals compares the XML trees, so formatting from the save does not matter; only the
      // footer height may differ.
      Assert.True(XNode.DeepEquals(oczekiwany, XDocument.Load(Path.Combine(_katalog, "wzorzec - Kopia.rpt"))));
      Assert.Equal(zrodlo, File.ReadAllText(sciezka));
      Assert.Empty(_komunikaty);
      }

    //--------------------------------------------------------------------------
    [Theory]
    [InlineData("<Area Kind=\"crPageFooter\"><Section Name=\"PageFooter\" Height=\"624\"><Text Name=\"Stopka\" /></Section></Area>",
                "Nie znaleziono obiektu do edycji wzorca wydruku.")]
    [InlineData("<Area Kind=\"crPageFooter\"><Section Name=\"PageFooter\" Height=\"624\"><Text Name=\"SubrepPF\" /></Section></Area>",
                "Nie znaleziono obiektu do edycji wzorca wydruku.")]
    [InlineData("<Area Kind=\"crPageFooter\"><Section Name=\"PageFooterB\" Height=\"624\"><Subreport Name=\"SubrepPF\" Top=\"57\" /></Section></Area>",
                "Nie znaleziono obiektu do edycji wzorca wydruku.")]
    [InlineData("<Area Kind=\"crPageHeader\"><Section Name=\"PageFooter\" Height=\"624\"><Subreport Name=\"SubrepPF\" Top=\"57\" /></Section></Area>",
                "Nie znaleziono obiektu do edycji wzorca wydruku.")]
    [InlineData("<Area", "")]
    public void Otwarcie_BezPodraportuStopki_PokazujeBladIZerujePola(string obszary, string powod)
      {
      // A good template is opened first, so the assertions below show that a failed open clears
      // fields that were filled.
      Otworz(Wzorzec("dobry.rpt", STOPKA));

      // The extra Zatwierdz answers the error box that follows the file dialog.
      Otworz(Wzorzec("zly.rpt", obszary), Zatwierdz);

      // For the malformed file the reason is empty, so only the prefix and the newline are
      // checked.
      Assert.StartsWith("Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine + powod, _komunikaty.Single());
      Assert.Equal("", Pole<TextBox>("textBoxWzorzecPlik").Text);
      Assert.Equal("0,00", Pole<TextBox>("textBoxStopkaWysokoscAkt").Text);
      Assert.Equal(0m, Pole<NumericUpDown>("numericUpDownStopkaWysokoscNowa").Value);
      Assert.False(Pole<GroupBox>("groupBoxStopkaWysokosc").Enabled);
      Assert.False(Pole<Button>("btnZapiszJako").Enabled);
      }

    //--------------------------------------------------------------------------
    [Fact]
    public void ZapiszJako_NazwaPonad50Znakow_OdmawiaIDialogZostaje()
      {
      Otworz(Wzorzec(new string('d', 40) + ".rpt", STOPKA));

      // 40 characters plus " - Kopia" (8) plus ".rpt" (4) makes the suggested name 52 long. The
      // sequence is: accept the save dialog, accept the message box, then cancel the save dialog,
      // which stays open.
      Kliknij("btnZapiszJako", Zatwierdz, Zatwierdz, Anuluj);

      Assert.Equal("Długość nazwy pliku (52) nie może być dłuższa niż 50 znaków !", _komunikaty.Single());
      // Only the template exists, so nothing was written.
      Assert.Single(Directory.GetFiles(_katalog));
      }

    //--------------------------------------------------------------------------
    [Fact]
    public void ZapiszJako_BladZapisu_PokazujeKomunikat()
      {
      Otworz(Wzorzec("wzorzec.rpt", STOPKA));
      // A folder under the suggested name: the engine can't write the file there.
      Directory.CreateDirectory(Path.Combine(_katalog, "wzorzec - Kopia.rpt"));

      // The first action accepts the save dialog and the second accepts the error box that
      // follows.
      Kliknij("btnZapiszJako", Zatwierdz, Zatwierdz);

      Assert.StartsWith("Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine, _komunikaty.Single());
      }
    }
  }
