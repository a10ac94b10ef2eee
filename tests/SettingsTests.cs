/*
 * Exercises two settings forms by showing them, which runs their Load handlers, then driving
 * private controls and click handlers through reflection and comparing the stored settings row
 * before and after. Each test first resets the shared database, and Field and Run find members by
 * name, so renaming a control or handler breaks these tests only at run time.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Scales_Cloud.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// GetField returns null for an unknown name, so a typo surfaces as a
        /// NullReferenceException here.
        /// </summary>
        static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        static void Run(object form, string handler, object args)
        {
            // Handlers are called with a null sender plus the given args, matching the usual
            // (object, EventArgs) signature.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, args });
        }

        [Fact]
        public void Default_Setting_saves_a_changed_value_and_keeps_the_rest()
        {
            TestDb.Reset();
            object[] before = new Setting().Settings().Rows[0].ItemArray;
            Default_Setting form = new Default_Setting();
            form.Show();   // runs Default_Setting_Load
            ((Control)Field(form, "txt_Use_By")).Text = "";
            // A blank use-by value is expected to raise a dialog, answered through Answering, and
            // must leave the stored row unchanged.
            MainFormTests.Answering("OK", () => Run(form, "btn_Save_Click", System.EventArgs.Empty));
            Assert.Equal(before, new Setting().Settings().Rows[0].ItemArray);
            ((Control)Field(form, "txt_Use_By")).Text = "11";
            Run(form, "btn_Save_Click", System.EventArgs.Empty);
            form.Close();
            // Closes any leftover form named "OK" so it cannot leak into later tests.
            Application.OpenForms["OK"]?.Close();

            object[] after = new Setting().Settings().Rows[0].ItemArray;
            // Index 3 of the row is taken as the use-by column, so the only expected change is 11
            // there.
            before[3] = 11;
            Assert.Equal(before, after);
        }

        [Fact]
        public void Default_Setting_saved_after_Query_keeps_the_Type()
        {
            TestDb.Reset();
            object type = new Setting().Settings().Rows[0]["Type"];
            Default_Setting form = new Default_Setting();
            form.Show();
            // Query runs before Save, and the Type read earlier must survive both.
            foreach (string button in new[] { "btn_Query", "btn_Save" })
            {
                ((Button)Field(form, button)).Focus();   // a click takes the focus from the Type
                ((Button)Field(form, button)).PerformClick();
            }
            form.Close();
            Application.OpenForms["OK"]?.Close();

            Assert.Equal(type, new Setting().Settings().Rows[0]["Type"]);
        }

        [Fact]
        public void Fonts_saves_a_changed_font()
        {
            TestDb.Reset();
            Fonts form = new Fonts();
            form.Show();   // runs Fonts_Load
            ComboBox combo = (ComboBox)Field(form, "cmb_SM300_SP");
            DataRow before = new Scales_Font().QueryScale_Fonts().Rows[0];
            // Picks a different index: 0 becomes 1, anything else becomes 0.
            int other = combo.SelectedIndex == 0 ? 1 : 0;
            combo.SelectedIndex = other;
            int chosen = (int)combo.SelectedValue;
            Assert.NotEqual(before["SM300_SP"], chosen);
            Run(form, "btn_Save_Click", null);
            form.Close();

            DataRow after = new Scales_Font().QueryScale_Fonts().Rows[0];
            before["SM300_SP"] = chosen;
            Assert.Equal(before.ItemArray, after.ItemArray);
        }
    }
}
