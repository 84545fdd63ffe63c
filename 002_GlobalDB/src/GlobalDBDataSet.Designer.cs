internal partial class GlobalDBDataSet {
}
