namespace ZenteLor.Deployment
{
    /// <summary>
    /// How a sentence is shown (see Sentence.ToString).
    /// </summary>
    public enum SentencePresentations
    {
        Default = 0,
        CapitalizeFirstWord = 1,
        CapitalizeAllWords = 2,
        ForcedUpperCase = 3,
        ForcedLowerCase = 4,
        Unbreakable = 8
    }
}
