namespace BraratiaXSheetDeadline {
    partial class UserControl3 {
    }
}
