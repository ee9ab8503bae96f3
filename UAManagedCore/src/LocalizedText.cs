namespace UAManagedCore
{
    /// <summary>
    /// A text shown to the user.
    /// </summary>
    public class LocalizedText
    {
        public LocalizedText(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString() => Text;
    }
}
