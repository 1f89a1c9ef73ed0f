using System.Windows.Forms;

namespace MiscCtrl {
    /// <summary>Base of the drawn labels: a label drawing its Text.</summary>
    public class LabelPlus : Label {
    }
}
