namespace BraratiaXSheetDeadline {
    partial class ThisAddIn {
    }
}
