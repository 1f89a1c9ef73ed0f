namespace MiscCtrl
{
    using System.Windows.Forms;

    public class DataComboBoxContentEditorCtrl : UserControl
    {
        public string XmlComboItemDataModel { get; set; }
        public int IdFile { get; set; }
        public void Set() { }
    }
}
