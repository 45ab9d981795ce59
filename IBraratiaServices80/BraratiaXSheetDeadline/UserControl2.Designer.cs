namespace BraratiaXSheetDeadline {
    partial class UserControl2 {
    }
}
