/*
 * Builds a modal form for one agenda event of the dossier AppData.Id_File. The constructor lays
 * out six labelled fields, fills the title and place suggestions and the category list, and for an
 * existing Id loads the stored row into the fields. OK runs Save, which validates and then adds or
 * updates; a non-null message is shown as a warning and keeps the dialog open. Delete removes the
 * event after confirmation and sets Id back to -1 before closing with OK, so Id reads -1 after a
 * deletion.
 */
namespace SmartOrg.Components
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using AppLib;

    /// <summary>
    /// The event dialog of the week view: a new event of the open dossier (Id -1) or an existing
    /// one to edit or delete. OK calls Save, which checks and writes the event.
    /// </summary>
    public class AgendaEventDlg : Form
    {
        #region Controls
        public readonly ComboBox EventTitle = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        public readonly DateTimePicker StartDate = Picker();
        public readonly DateTimePicker EndDate = Picker();
        public readonly ComboBox Category = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly ComboBox Place = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        public readonly TextBox Notes = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        #endregion

        /// <summary>The event's id; -1 until a new event is saved.</summary>
        public int Id { get; private set; }

        /// <summary>
        /// Category list entry pairing a category id with its title; ToString supplies the text the
        /// combo box shows, and Id -1 stands for no category.
        /// </summary>
        private class Item
        {
            public int Id;
            public string Title;
            public override string ToString() { return Title; }
        }

        /// <summary>
        /// Static because the field initializers of StartDate and EndDate call it, and instance
        /// methods cannot be used there; both pickers show the hour and minute as well as the date.
        /// </summary>
        private static DateTimePicker Picker()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy  HH:mm" };
        }

        #region Constructor
        /// <summary>AId -1: a new one-hour event starting at AStart.</summary>
        public AgendaEventDlg(int AId, DateTime AStart)
        {
            Id = AId;
            Text = AId == -1 ? "Nouvel événement" : "Événement";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(420, 330);
            string[] Labels = { "Titre", "Début", "Fin", "Catégorie", "Lieu", "Notes" };
            Control[] Fields = { EventTitle, StartDate, EndDate, Category, Place, Notes };
            // Row i puts Labels[i] beside Fields[i], 32 pixels below the previous row; only Notes
            // (i = 5) is 120 high instead of 22, so it spans y 172 to 292, just above the buttons
            // at 295.
            for (int i = 0; i < Fields.Length; i++)
            {
                Controls.Add(new Label { Text = Labels[i] + " :", Location = new Point(10, 15 + i * 32), AutoSize = true });
                Fields[i].SetBounds(90, 12 + i * 32, 320, i == 5 ? 120 : 22);
                Controls.Add(Fields[i]);
            }
            Button Ok = new Button { Text = "OK", Bounds = new Rectangle(250, 295, 75, 26) };
            Button Cancel = new Button { Text = "Annuler", Bounds = new Rectangle(335, 295, 75, 26), DialogResult = DialogResult.Cancel };
            // Delete only makes sense for a stored event, so it is hidden for Id -1.
            Button Delete = new Button { Text = "Supprimer", Bounds = new Rectangle(10, 295, 85, 26), Visible = AId != -1 };
            // DialogResult is left unset on a refusal, so the form stays open for the user to
            // correct the fields.
            Ok.Click += (s, e) => { string Msg = Save(); if (Msg == null) DialogResult = DialogResult.OK; else MessageBox.Show(Msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); };
            // Id is reset after the row is deleted so that whoever reads Id after the dialog
            // closes finds no event.
            Delete.Click += (s, e) => { if (CommonLib.Dialog.ConfirmMsg("Supprimer", "Confirmez-vous la suppression de l'événement « " + EventTitle.Text + " » ?")) { Agenda.Delete(Id); Id = -1; DialogResult = DialogResult.OK; } };
            Controls.AddRange(new Control[] { Ok, Cancel, Delete });
            AcceptButton = Ok;
            CancelButton = Cancel;

            // Title and place are free-text combos; the stored values only serve as suggestions.
            EventTitle.Items.AddRange(DataBaseLib.DBComboBox.Items(AppData.Id_File, "AgendaTitle").ToArray());
            Place.Items.AddRange(DataBaseLib.DBComboBox.Items(AppData.Id_File, "AgendaPlace").ToArray());
            // The (aucune) entry at index 0 is the default selection and maps to category -1.
            Category.Items.Add(new Item { Id = -1, Title = "(aucune)" });
            foreach (DataRow Row in Agenda.Category.List(AppData.Id_File).Rows)
                Category.Items.Add(new Item { Id = Convert.ToInt32(Row["Id"]), Title = Convert.ToString(Row["Title"]) });
            Category.SelectedIndex = 0;
            DataRow Event = AId == -1 ? null : Agenda.Get(AId);
            StartDate.Value = Event == null ? AStart : Convert.ToDateTime(Event["StartDate"]);
            // A new event defaults to one hour, e.g. an AStart of 10:00 gives an end of 11:00.
            EndDate.Value = Event == null ? AStart.AddHours(1) : Convert.ToDateTime(Event["EndDate"]);
            if (Event == null) return;
            EventTitle.Text = Convert.ToString(Event["Title"]);
            Place.Text = Convert.ToString(Event["Place"]);
            Notes.Text = Convert.ToString(Event["Notes"]);
            // Selects the item whose Id equals the stored IdCategory; when none matches, the
            // (aucune) entry chosen above stays selected.
            foreach (Item I in Category.Items)
                if (I.Id == Convert.ToInt32(Event["IdCategory"])) Category.SelectedItem = I;
        }
        #endregion

        #region Save
        /// <summary>Checks and writes the event; null when saved, else why it was refused (nothing written).</summary>
        public string Save()
        {
            string Title = EventTitle.Text.Trim();
            if (Title == "") return "Le titre de l'événement est obligatoire.";
            // An end equal to the start is accepted; only an end before the start is refused.
            if (EndDate.Value < StartDate.Value) return "La fin de l'événement précède son début.";
            // Guards against no selection, which falls back to category -1 like the (aucune)
            // entry.
            int IdCategory = Category.SelectedItem == null ? -1 : ((Item)Category.SelectedItem).Id;
            // For a new event the id returned by Agenda.Add replaces -1, so a second Save on the
            // same dialog updates the row instead of adding another.
            if (Id == -1) Id = Agenda.Add(AppData.Id_File, Title, StartDate.Value, EndDate.Value, IdCategory, Place.Text.Trim(), Notes.Text);
            else Agenda.Update(Id, Title, StartDate.Value, EndDate.Value, IdCategory, Place.Text.Trim(), Notes.Text);
            return null;
        }
        #endregion
    }
}
