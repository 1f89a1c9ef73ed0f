/*
 * Drives dossier and properties features through their forms and helpers: creating, renaming and
 * deleting a dossier with its records, the auto-open submenu and open dialog, per-dossier
 * properties kept by OK and dropped by Cancel, defaults copied into a new dossier, and the
 * run-at-start switch. Private handlers and controls are reached by reflection through Call and
 * Field, so renaming them breaks these tests only at run time.
 */
namespace WeekDiary.Tests
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using AppLib;
    using CommonLib;
    using DataBaseLib;
    using Xunit;

    public class DossierTests
    {
        /// <summary>
        /// Invokes an instance method of any access by name; handlers get (null, EventArgs.Empty)
        /// as sender and arguments. An overloaded name makes GetMethod throw
        /// AmbiguousMatchException, and a missing one returns null.
        /// </summary>
        private static object Call(object AObject, string AMethod, params object[] AArgs)
        {
            return AObject.GetType().GetMethod(AMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(AObject, AArgs);
        }

        /// <summary>
        /// Reads an instance field of any access by name and casts it to T; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(object AObject, string AName)
        {
            return (T)AObject.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(AObject);
        }

        /// <summary>
        /// A title of spaces must be refused with nothing saved; SaveData then fills IdFile, and
        /// reopening that Id loads the description and renames in place.
        /// </summary>
        [Fact]
        public void DossierIsCreatedEditedOpenedAutoOpenedAndDeletedWithItsRecords()
        {
            TestData.FreshDataBase();
            CommonForm.EnterUserFileForm Dlg = new CommonForm.EnterUserFileForm(-1);
            Dlg.Ed_Title.Text = "  ";
            Assert.False(Dlg.SaveData());
            Assert.Equal(0, UserFile.Count());
            Dlg.Ed_Title.Text = "Travail";
            Dlg.Ed_Description.Text = "Bureau";
            Assert.True(Dlg.SaveData());
            int Work = Dlg.IdFile;

            Dlg = new CommonForm.EnterUserFileForm(Work);
            Assert.Equal("Bureau", Dlg.Ed_Description.Text);
            Dlg.Ed_Title.Text = "Travail 2";
            Assert.True(Dlg.SaveData());
            Assert.Equal(Work, Dlg.IdFile);
            Assert.Equal("Travail 2", UserFile.GetTitle(Work));
            int Home = UserFile.Save(-1, "Maison", "");

            // The submenu lists both, the one that opens at start checked; a click changes it.
            ToolStripMenuItem Menu = new ToolStripMenuItem();
            UserFile.AddFileItemInAutoOpenMenu(Menu, null);
            Assert.Equal(2, Menu.DropDownItems.Count);
            // 'Maison' is first though created second, so the list is not in creation order.
            ToolStripMenuItem HomeItem = (ToolStripMenuItem)Menu.DropDownItems[0];
            Assert.Equal("Maison", HomeItem.Text);
            Assert.False(HomeItem.Checked);
            UserFile.AutoOpenClick(HomeItem);
            Assert.Equal(Home, UserFile.GetAutoOpenFile());
            UserFile.AddFileItemInAutoOpenMenu(Menu, null);
            Assert.True(((ToolStripMenuItem)Menu.DropDownItems[0]).Checked);
            Assert.False(((ToolStripMenuItem)Menu.DropDownItems[1]).Checked);

            // The open dialog opens the dossier it preselects (the first listed when none is open).
            AppData.Id_File = -1;
            // With Id_File at -1 no dossier is open, so OK opens the preselected first entry,
            // Maison.
            Call(new CommonForm.OpenUserFileForm(), "Btn_Ok_Click", null, EventArgs.Empty);
            Assert.Equal(Home, AppData.Id_File);

            // One row goes into each table the loop below checks, so deleting Home must clear all
            // four.
            SmartOrg.Agenda.Add(Home, "Dentiste", DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), -1, "", "");
            SmartOrg.Agenda.Category.Add(Home, "Perso", Color.Red);
            BDObject.SetIntValue(Home, "Agenda.TimeSlot", "FirstHour", 6);
            DBComboBox.Add(Home, "AgendaTitle", "Réunion");
            UserFile.Delete(Home);
            foreach (string Table in new[] { "Agenda", "AgendaCategory", "BDObject", "ComboBoxItem" })
                Assert.Equal(0L, DB.Scalar("SELECT COUNT(*) FROM " + Table + " WHERE IdFile = @p0", Home));
            Assert.Equal(1, UserFile.Count());
            // With Home gone, auto-open falls back to the remaining dossier.
            Assert.Equal(Work, UserFile.GetAutoOpenFile());
        }

        [Fact]
        public void PropertiesOkSavesPerDossierAndCancelDiscards()
        {
            TestData.FreshDataBase();
            AppData.Id_File = UserFile.Save(-1, "Travail", "");
            EnterProperties Dlg = new EnterProperties(0);
            Call(Dlg, "LoadData");
            // 7 is the first hour a dossier without stored properties reads.
            Assert.Equal(7m, Field<NumericUpDown>(Dlg, "Ed_Agenda_FirstHour").Value);
            Field<NumericUpDown>(Dlg, "Ed_Agenda_FirstHour").Value = 6;
            Field<NumericUpDown>(Dlg, "Ed_Agenda_LastHour").Value = 20;
            Field<CheckBox>(Dlg, "Check_Agenda_NoWorkSaturday").Checked = false;
            Field<MiscCtrl.ColorComboBoxCtrl>(Dlg, "Color_Agenda_WorkArea").Color = Color.LightYellow;
            Field<CheckBox>(Dlg, "CheckBox_ShowDataBaseBackupInfoMsg").Checked = false;
            Call(Dlg, "Btn_Ok_Click", null, EventArgs.Empty);
            // Calling the handler directly skips any button-level DialogResult, so the handler
            // itself must set OK.
            Assert.Equal(DialogResult.OK, Dlg.DialogResult);

            Dlg = new EnterProperties(0);
            Call(Dlg, "LoadData");
            Assert.Equal(6m, Field<NumericUpDown>(Dlg, "Ed_Agenda_FirstHour").Value);
            Assert.Equal(20m, Field<NumericUpDown>(Dlg, "Ed_Agenda_LastHour").Value);
            Assert.False(Field<CheckBox>(Dlg, "Check_Agenda_NoWorkSaturday").Checked);
            // Compared as ARGB because Color equality also weighs the name, and a colour read back
            // is not the named LightYellow.
            Assert.Equal(Color.LightYellow.ToArgb(), Field<MiscCtrl.ColorComboBoxCtrl>(Dlg, "Color_Agenda_WorkArea").Color.ToArgb());
            Assert.False(Field<CheckBox>(Dlg, "CheckBox_ShowDataBaseBackupInfoMsg").Checked);
            Field<NumericUpDown>(Dlg, "Ed_Agenda_FirstHour").Value = 5;
            Call(Dlg, "Btn_Cancel_Click", null, EventArgs.Empty);
            Assert.Equal(6, SmartOrg.Agenda.Properties.Data.TimeSlot.FirstHour.Get());

            AppData.Id_File = UserFile.Save(-1, "Maison", "");
            // The new current dossier reads 7 again, so the saved 6 belongs to Travail only.
            Assert.Equal(7, SmartOrg.Agenda.Properties.Data.TimeSlot.FirstHour.Get());
        }

        /// <summary>
        /// Template rows under IdFile -1, one added through the list editor, are copied into a new
        /// dossier; two passes must not duplicate them, and an emptied list is not refilled.
        /// </summary>
        [Fact]
        public void DefaultsEditedInPropertiesAreCopiedOnceToANewDossier()
        {
            TestData.FreshDataBase();
            DBComboBox.UseFileId = true;
            DBComboBox.DefaultComboBoxData(AppLib.Path.DataModel() + "ComboBoxDefaultData.xml");
            DB.Execute("INSERT INTO CustomLab (IdFile, Name, Text) VALUES (-1, 'Lab', 'Étiquette')");
            MiscCtrl.DataComboBoxContentEditorCtrl Editor = new MiscCtrl.DataComboBoxContentEditorCtrl { IdFile = -1 };
            Editor.XmlComboItemDataModel = System.IO.File.ReadAllText(AppLib.Path.DataModel() + "ComboBox.xml");
            Editor.Set();
            Field<TextBox>(Editor, "Ed_Item").Text = "Séminaire";
            Call(Editor, "Btn_Add_Click", null, EventArgs.Empty);
            Assert.Contains("Séminaire", Field<ListBox>(Editor, "List_Items").Items.Cast<string>());

            int IdFile = UserFile.Save(-1, "Travail", "");
            for (int i = 0; i < 2; i++)
            {
                DBComboBox.DefaultComboBoxData(AppLib.Path.DataModel() + "ComboBoxDefaultData.xml");
                DBComboBox.DefaultComboBoxData(IdFile);
                DBCustomLab.AddDefault(IdFile);
            }
            Assert.Equal(DB.Scalar("SELECT COUNT(*) FROM ComboBoxItem WHERE IdFile = -1"), DB.Scalar("SELECT COUNT(*) FROM ComboBoxItem WHERE IdFile = @p0", IdFile));
            Assert.Contains("Séminaire", DBComboBox.Items(IdFile, "AgendaTitle"));
            Assert.Equal(1L, DB.Scalar("SELECT COUNT(*) FROM CustomLab WHERE IdFile = @p0", IdFile));

            // A dossier whose lists the user emptied does not get the defaults back.
            DB.Execute("DELETE FROM ComboBoxItem WHERE IdFile = @p0", IdFile);
            DBComboBox.DefaultComboBoxData(IdFile);
            // An empty list alone therefore does not trigger the copy.
            Assert.Empty(DBComboBox.Items(IdFile, "AgendaTitle"));
        }

        /// <summary>
        /// Enabled must follow each change at once, under the name TestData.SoftName.
        /// </summary>
        [Fact]
        public void RunOnStartIsEnabledAndDisabledInTheRunKey()
        {
            WinForm.RunOnStart.Enable(TestData.SoftName);
            Assert.True(WinForm.RunOnStart.Enabled(TestData.SoftName));
            WinForm.RunOnStart.Disable(TestData.SoftName);
            Assert.False(WinForm.RunOnStart.Enabled(TestData.SoftName));
        }
    }
}
