namespace BraratiaXSheetDeadline {
    partial class UserControl1 {
    }
}
