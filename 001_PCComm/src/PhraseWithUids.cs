namespace PCComm
{
    /// <summary>
    /// A phrase (number taken from the mail subject) with the UIDs of the messages that carry it
    /// (Program.cs ReadFromMailbox groups Common.Models.UidWIthPhrase by phrase into these).
    /// </summary>
    public class PhraseWithUids<TKey, TValue>
    {
        public TKey Phrase { get; set; }
        public TValue Uids { get; set; }

        public PhraseWithUids(TKey phrase, TValue uids)
        {
            Phrase = phrase;
            Uids = uids;
        }
    }
}
