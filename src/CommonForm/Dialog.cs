namespace CommonForm
{
    /// <summary>The shared dialogs of the maker's programs; each lives in a Dialog.*.cs file.</summary>
    public static partial class Dialog
    {
    }
}
