/*
 * Drives the settings and test-item dialogs the way a user would: it sets their private controls,
 * clicks their buttons, and then checks what was saved to disk or returned through the Item
 * property.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanlaTor.NetworkTester.Tests
{
    public class SettingsFormTests
    {
        [Fact]
        public void OkSavesTheChangedSettingsAndTestItems()
        {
            // SaveSettings writes Settings.xml and returns the same object, which the form edits
            // in place.
            Settings settings = Gui.SaveSettings(null,
                Gui.Item("a", TestItemType.File_Path, "/tmp/a"),
                Gui.Item("b", TestItemType.IP_Address, "127.0.0.1"));

            using (SettingsForm form = new SettingsForm(settings))
            {
                form.Show();
                Gui.Field<NumericUpDown>(form, "numericRetryTimes").Value = 5;
                Gui.Field<CheckBox>(form, "checkBoxLogSuccess").Checked = true;
                CheckedListBox items = Gui.Field<CheckedListBox>(form, "clbTestItems");
                // Unchecking item a is expected to clear its Enable flag.
                items.SetItemChecked(0, false);
                // Selecting b fills the target list with b's targets. It also makes b the item
                // that the delete button removes.
                items.SelectedIndex = 1;
                Assert.Equal("127.0.0.1", ((Target)Gui.Field<ListBox>(form, "listBoxTargetAddress").Items[0]).Path);
                Gui.Click(form, "buttonDeleteTestItem");
                Gui.Click(form, "buttonOk");
            }

            // Settings are read back from disk, so the checks cover what OK saved and not just the
            // object in memory.
            Settings saved = Settings.Deserialize();
            Assert.Equal(5, saved.Retry);
            Assert.True(saved.LogSuccess);
            Assert.Equal("a", saved.TestItemList.Single().Name);
            Assert.False(saved.TestItemList.Single().Enable);
        }

        [Fact]
        public void TestItemFormMakesAndChangesATestItem()
        {
            TestItem made;
            using (TestItemForm form = new TestItemForm())
            {
                form.Show();
                Gui.Field<TextBox>(form, "textBoxName").Text = "local";
                // The combo box holds enum values, so the test selects it with the value itself
                // rather than with text.
                Gui.Field<ComboBox>(form, "comboBoxType").SelectedItem = TestItemType.IP_Address;
                foreach (string target in new[] { "127.0.0.1", "localhost" })
                {
                    // Each target is typed and then added, building the list in that order.
                    Gui.Field<TextBox>(form, "textBoxTarget").Text = target;
                    Gui.Click(form, "buttonAddTarget");
                }
                Gui.Click(form, "buttonOk");
                made = form.Item;
            }
            Assert.Equal("local", made.Name);
            Assert.Equal(TestItemType.IP_Address, made.Type);
            Assert.Equal(new[] { "127.0.0.1", "localhost" }, made.AddressList.Select(t => t.Path));

            // Setting Item before the form is shown loads an existing item into the controls for
            // editing.
            using (TestItemForm form = new TestItemForm { Item = made })
            {
                form.Show();
                Assert.Equal("local", Gui.Field<TextBox>(form, "textBoxName").Text);
                Gui.Field<ListBox>(form, "listBoxTargets").SelectedIndex = 0;
                Gui.Click(form, "buttonRemoveTarget");
                Gui.Field<CheckBox>(form, "checkBoxEnable").Checked = false;
                Gui.Click(form, "buttonOk");
                Assert.Equal(new[] { "localhost" }, form.Item.AddressList.Select(t => t.Path));
                Assert.False(form.Item.Enable);
                Assert.Equal(TestItemType.IP_Address, form.Item.Type);
            }
        }
    }
}
