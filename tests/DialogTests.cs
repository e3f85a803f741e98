/*
 * Drives the dialog through the same calls its host makes and records what it sends back. Open
 * fills it with loadDialog and shows it, private controls are reached by reflection on their field
 * names, and clicks go through PerformClick. Each editorEvent is recorded as the form's command at
 * that moment, so tests check the order of command names and the string values each carried. xunit
 * builds a new class instance, and so a new form, for every test, and the assembly attribute runs
 * tests one at a time so no two forms are driven together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriteVel.Forms;
using BriteVel.Models;
using BriteVel.UserControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The dialog as its host uses it: loadDialog, the form shown, clicks, and editorEvent.
public class DialogTests : IDisposable
{
    private readonly MainForm form = new MainForm();
    /// <summary>
    /// Filled by the editorEvent handler in firing order, so index 0 is the first command any test
    /// sends.
    /// </summary>
    private readonly List<RoutedCommand> sent = new List<RoutedCommand>();

    public DialogTests()
    {
        // Subscribed before any Open, so events raised by a test's clicks are all captured.
        form.editorEvent += (s, e) => sent.Add(form.command);
    }

    public void Dispose()
    {
        // Runs after each test and disposes that test's form.
        form.Dispose();
    }

    /// <summary>
    /// The defaults load tab 0 outside edit mode. In the call, the third string "30" is the OU
    /// height shown in m_height, and "5", "6" and "7" are the three reserves that come back as
    /// zapas, zapas2 and zapas3.
    /// </summary>
    private void Open(int last_tab = 0, bool editMode = false, int last_kut = 0, int last_ku = 1, int last_ou = 2,
        bool last_ru = false, bool last_all = false, string last_height_ku = "0", string last_krat_ku = "2")
    {
        form.loadDialog("3.0", last_height_ku, "30", last_krat_ku, "1", "2.0", "", "", "", "5", "6", "7",
            last_kut, last_ku, last_ou, last_tab, 0, false, false, false, false, last_ru, last_all, editMode);
        form.Show();
        // Lets the message queue run once the form is shown, before the test reads or clicks
        // anything.
        Application.DoEvents();
    }

    private static T Field<T>(object owner, string name)
    {
        // A misspelt name makes GetField return null, so the test stops with a
        // NullReferenceException rather than an assertion message.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Both properties read the field again on each use, so they always return what the form holds
    /// at that moment.
    /// </summary>
    private OUTab OU => Field<OUTab>(form, "ouTab1");
    private KUTab KU => Field<KUTab>(form, "kuTab1");

    private static void Click(object owner, string name)
    {
        object control = Field<object>(owner, name);
        // Works for buttons and radio buttons alike, since it only looks up a method named
        // PerformClick on the control's runtime type.
        control.GetType().GetMethod("PerformClick").Invoke(control, null);
    }

    private static List<RadioButton> Choices(UserControl tab)
    {
        // The slab choices sit two levels down: the tab's slopePanel1 holds slabPanel1, and OfType
        // keeps only its direct RadioButton children. Each is tagged with a SlabType whose type is
        // the id the tests compare.
        SlabPanel slabs = Field<SlabPanel>(Field<SlopePanel>(tab, "slopePanel1"), "slabPanel1");
        return slabs.Controls.OfType<RadioButton>().ToList();
    }

    private static string Rejection(UserControl tab)
    {
        MethodInfo getValues = tab.GetType().GetMethod("getValues", BindingFlags.NonPublic | BindingFlags.Instance);
        // getValues reports a failed check by throwing. Invoke wraps that in
        // TargetInvocationException, so the message is read from InnerException. Only the first
        // failing check is reported, which is why tests fix one input at a time.
        return Assert.Throws<TargetInvocationException>(() => getValues.Invoke(tab, null)).InnerException.Message;
    }

    [Fact]
    public void OpensWithLastValues_EditModeLeavesOnlyTheLastTab_EscCloses()
    {
        // Tab 2 in edit mode: only that page stays enabled, zapas3 shows the third reserve "7",
        // and the OU tab shows the "30" height.
        Open(last_tab: 2, editMode: true);

        TabControl tabs = Field<TabControl>(form, "tabControl1");
        Assert.Equal(2, tabs.SelectedIndex);
        Assert.Equal(new[] { false, false, true, false }, tabs.TabPages.Cast<TabPage>().Select(p => p.Enabled));
        Assert.Equal(7m, Field<NumericUpDown>(form, "zapas3").Value);
        Assert.Equal("30", Field<MaskedTextBox>(OU, "m_height").Text);

        // OnKeyDown is protected, so Escape is delivered through reflection.
        form.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) });
        Assert.False(form.Visible);
    }

    [Fact]
    public void OutsideEditMode_EveryTabStaysEnabled()
    {
        Open(last_tab: 1);
        Assert.All(Field<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>(), p => Assert.True(p.Enabled));
    }

    [Fact]
    public void OUTab_PickedSlabMultiplicityAndHeight_SendAddAndNocalc()
    {
        // last_ou 2 is loaded, but clicking the slab whose id is 3 makes M_OU_RADIO "3". Booleans
        // arrive as "True" or "False", and ISKU is "False" because these buttons are on the OU
        // tab.
        Open(last_ou: 2);
        Choices(OU).Single(c => ((SlabType)c.Tag).type == 3).PerformClick();
        Field<MaskedTextBox>(OU, "m_krat").Text = "4";

        Click(OU, "add");
        Click(OU, "change");

        Assert.Equal(new[] { "ADD", "NOCALC" }, sent.Select(c => c.Command));
        Assert.Equal("False", sent[0].Values["ISKU"]);
        Assert.Equal("3", sent[0].Values["M_OU_RADIO"]);
        Assert.Equal("4", sent[0].Values["M_KRAT"]);
        Assert.Equal("30", sent[0].Values["M_HEIGHT"]);
    }

    [Fact]
    public void OUTab_InEditMode_HidesAddAndSendsChange()
    {
        Open(editMode: true);
        Assert.False(Field<Button>(OU, "add").Visible);
        Assert.Equal("Изменить", Field<Button>(OU, "change").Text);

        Click(OU, "change");
        Assert.Equal("CHANGE", sent.Single().Command);
        Assert.Equal("True", sent[0].Values["EDITMODE"]);
    }

    [Fact]
    public void OUTab_Checks_NoSlabTypeThenNoMultiplicity()
    {
        // Id 99 matches no slab choice, so nothing is checked and the slope-type check fails
        // first. Once a choice is clicked, the emptied multiplicity is the next check to fail.
        Open(last_ou: 99);
        Assert.Equal("Не выбран тип уклона", Rejection(OU));

        Choices(OU)[0].PerformClick();
        Field<MaskedTextBox>(OU, "m_krat").Text = "";
        Assert.Equal("Не выбрана кратность", Rejection(OU));
    }

    [Fact]
    public void KUTab_SendsAddNocalcAreaContr()
    {
        // radioButton2 on the slope panel swaps add and change for selectArea and selectContr, and
        // the AREA command then carries ASOU "1". M_KU_RADIO and M_KUT_RADIO echo the loaded
        // last_ku 5 and last_kut 2.
        Open(last_tab: 1, last_ku: 5, last_kut: 2);
        Click(KU, "add");
        Click(KU, "change");
        Click(Field<SlopePanel>(KU, "slopePanel1"), "radioButton2");
        Click(KU, "selectArea");
        Click(KU, "selectContr");

        Assert.Equal(new[] { "ADD", "NOCALC", "AREA", "CONTR" }, sent.Select(c => c.Command));
        Assert.Equal("True", sent[0].Values["ISKU"]);
        Assert.Equal("5", sent[0].Values["M_KU_RADIO"]);
        Assert.Equal("2", sent[0].Values["M_KUT_RADIO"]);
        Assert.Equal("1", sent[2].Values["ASOU"]);
    }

    [Fact]
    public void KUTab_InEditMode_SendsChangeAndKeepsOnlyThatButton()
    {
        Open(last_tab: 1, editMode: true);
        Assert.False(Field<Button>(KU, "add").Visible);
        Assert.False(Field<Button>(KU, "selectArea").Visible);

        Click(KU, "change");
        Assert.Equal("CHANGE", sent.Single().Command);
        Assert.Equal("False", sent[0].Values["DEMO"]);
    }

    [Fact]
    public void KUTab_Checks_InOrderWithTheirMessages()
    {
        // KU's checks run in this order: slope type, the ОТИ checkbox, multiplicity, then the
        // side-ratio range of 0.1 to 10.0.
        Open(last_tab: 1, last_ku: 99, last_height_ku: "25");
        Assert.Equal("Не выбран тип уклона", Rejection(KU));

        Choices(KU)[0].PerformClick();
        Assert.Equal("Поставьте чекбокс ОТИ", Rejection(KU));

        Field<CheckBox>(KU, "m_check_oti").Checked = true;
        Field<MaskedTextBox>(KU, "m_krat").Text = "";
        Assert.Equal("Не выбрана кратность", Rejection(KU));

        // With ResetOnPrompt off, an entered prompt character is kept as input rather than
        // blanking its position. The "0" then passes the multiplicity check and fails the ratio
        // range instead.
        Field<MaskedTextBox>(KU, "m_krat").ResetOnPrompt = false;
        Field<MaskedTextBox>(KU, "m_krat").Text = "0";
        Assert.Equal("Соотношение сторон не может быть меньше 0.1 и больше 10.0", Rejection(KU));
    }

    [Fact]
    public void KUTab_Shapes_ChainForcesTheThird_OffsetForcesTheFirstAndDisablesTheFourth()
    {
        // Checking m_chain selects radioButton3 and disables 1 and 2. Checking m_sm selects
        // radioButton1 and disables 4. Clearing m_sm enables 4 again but leaves 1 selected.
        Open(last_kut: 0);
        Field<CheckBox>(KU, "m_chain").Checked = true;
        Assert.True(Field<RadioButton>(KU, "radioButton3").Checked);
        Assert.False(Field<RadioButton>(KU, "radioButton1").Enabled);
        Assert.False(Field<RadioButton>(KU, "radioButton2").Enabled);

        Field<CheckBox>(KU, "m_chain").Checked = false;
        Field<CheckBox>(KU, "m_sm").Checked = true;
        Assert.True(Field<RadioButton>(KU, "radioButton1").Checked);
        Assert.False(Field<RadioButton>(KU, "radioButton4").Enabled);

        Field<CheckBox>(KU, "m_sm").Checked = false;
        Assert.True(Field<RadioButton>(KU, "radioButton4").Enabled);
        Assert.True(Field<RadioButton>(KU, "radioButton1").Checked);
    }

    [Fact]
    public void SlopePanel_ButtonsReachTheHost_FlagsFilterTheSlabTypes()
    {
        Open();
        SlopePanel panel = Field<SlopePanel>(OU, "slopePanel1");
        // Each panel button sends its own command. "area" sends AREAN and "ruler" sends OFFSET.
        foreach (string button in new[] { "endova", "area", "layers", "options", "ruler" })
        {
            Click(panel, button);
        }
        Assert.Equal(new[] { "ENDOVA", "AREAN", "LAYERS", "OPTIONS", "OFFSET" }, sent.Select(c => c.Command));

        // With no flag set only ids 1 to 6 are visible. popularFlag widens this to 1 to 12, and
        // ruFlag then shows 13 to 24 instead.
        Func<IEnumerable<int>> shown = () => Choices(OU).Where(c => c.Visible).Select(c => ((SlabType)c.Tag).type);
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, shown());
        Field<CheckBox>(panel, "popularFlag").Checked = true;
        Assert.Equal(Enumerable.Range(1, 12), shown());
        Field<CheckBox>(panel, "ruFlag").Checked = true;
        Assert.Equal(Enumerable.Range(13, 12), shown());
    }

    [Fact]
    public void SlabFilter_FollowsTheLastFlags_OrTheEditedSlabInEditMode()
    {
        // last_ru loaded as true shows ids 13 to 18. In edit mode the edited slab, id 20, is
        // checked and visible even with both flags false.
        Open(last_ru: true, last_all: false, last_ou: 2);
        Assert.Equal(new[] { 13, 14, 15, 16, 17, 18 }, Choices(OU).Where(c => c.Visible).Select(c => ((SlabType)c.Tag).type));

        using (MainForm edit = new MainForm())
        {
            edit.loadDialog("3.0", "0", "30", "2", "1", "2.0", "", "", "", "5", "6", "7", 0, 1, 20, 0, 0, false, false, false, false, false, false, true);
            edit.Show();
            List<RadioButton> choices = Choices(Field<OUTab>(edit, "ouTab1"));
            Assert.True(choices.Single(c => c.Checked).Visible);
            Assert.Equal(20, ((SlabType)choices.Single(c => c.Checked).Tag).type);
        }
    }

    [Fact]
    public void KUTab_TypicalOrThroughOU_SwapsAddChangeForAreaContour()
    {
        Open(last_tab: 1);
        SlopePanel panel = Field<SlopePanel>(KU, "slopePanel1");
        // radioButton2 shows the area and contour buttons and hides add, and radioButton1 brings
        // add back.
        Click(panel, "radioButton2");
        Assert.True(Field<Button>(KU, "selectArea").Visible);
        Assert.True(Field<Button>(KU, "selectContr").Visible);
        Assert.False(Field<Button>(KU, "add").Visible);

        Click(panel, "radioButton1");
        Assert.False(Field<Button>(KU, "selectArea").Visible);
        Assert.True(Field<Button>(KU, "add").Visible);
    }

    /// <summary>
    /// Cases: main slope percent 1.5 gives ratio 2.0, 2.4 gives 3.5, 3.7 and 4.5 both give 6.0, and
    /// 1.0 gives 0.0.
    /// </summary>
    [Theory]
    [InlineData("1.5", "2.0")]
    [InlineData("2.4", "3.5")]
    [InlineData("3.7", "6.0")]
    [InlineData("1.0", "0.0")]
    [InlineData("4.5", "6.0")]
    public void MainSlopePercent_FillsTheRatio(string percent, string ratio)
    {
        Open(last_tab: 1);
        MaskedTextBox proc = Field<MaskedTextBox>(KU, "m_ou_proc");
        proc.Text = percent;
        // Setting Text raises no KeyUp, so the handler is invoked directly with an arbitrary key.
        KU.GetType().GetMethod("m_ou_proc_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(KU, new object[] { proc, new KeyEventArgs(Keys.D0) });
        // ToString(true, true) keeps prompts and literals, so the whole masked text is compared,
        // such as "2.0".
        Assert.Equal(ratio, Field<MaskedTextBox>(KU, "m_ratio").MaskedTextProvider.ToString(true, true));
    }

    [Fact]
    public void Documents_SendTheSpecificationsWithReservesAndExcel()
    {
        // The excel checkbox comes back as excel1 "True", while excel2 stays "False". Every
        // specification also carries the three loaded reserves.
        Open(last_tab: 2);
        Field<CheckBox>(form, "excel").Checked = true;
        Click(form, "spec1");
        Click(form, "spec2");
        Click(form, "spec3");

        Assert.Equal(new[] { "SPEC1", "SPEC2", "SPEC3" }, sent.Select(c => c.Command));
        Assert.All(sent, c => Assert.Equal(new[] { "5", "6", "7", "True", "False" },
            new[] { "zapas", "zapas2", "zapas3", "excel1", "excel2" }.Select(k => c.Values[k])));
    }

    [Fact]
    public void Print_SendsPlotAllWithTheSevenSheetToggles()
    {
        // Only k_ku and t_p_k are checked, so they are the only "True" values among the seven
        // sheet toggles.
        Open(last_tab: 3);
        Field<CheckBox>(form, "k_ku").Checked = true;
        Field<CheckBox>(form, "t_p_k").Checked = true;
        Click(form, "plot_all");

        RoutedCommand plot = sent.Single();
        Assert.Equal("PLOT_ALL", plot.Command);
        Assert.Equal(new[] { "False", "True", "False", "False", "False", "False", "True" },
            new[] { "p_ou", "k_ku", "k_ou", "p_ku", "k_o_k", "dims_ku", "t_p_k" }.Select(k => plot.Values[k]));
    }
}
