namespace MarketPlace.Model
{
    /// <summary>
    /// One entry of a check-box combo list; Value holds the EntegrasyonTipi number as text.
    /// </summary>
    public class ComboBoxCheckBoxItem
    {
        public string Text { get; set; }
        public string Value { get; set; }
        public bool IsChecked { get; set; }
    }
}
