// Stand-in for the S22.Imap library (not served by NuGet here): a search condition wraps a MailKit query.
using System;
using MailKit.Search;

namespace S22.Imap
{
    public class SearchCondition
    {
        internal SearchQuery Query { get; private set; }

        private SearchCondition(SearchQuery query)
        {
            Query = query;
        }

        /// <summary>Messages whose From header contains the text.</summary>
        public static SearchCondition From(string text)
        {
            return new SearchCondition(SearchQuery.FromContains(text));
        }

        /// <summary>Messages with the named header containing the text.</summary>
        public static SearchCondition Header(string name, string text)
        {
            return new SearchCondition(SearchQuery.HeaderContains(name, text));
        }

        /// <summary>Messages whose Date header is on the given day.</summary>
        public static SearchCondition SentOn(DateTime date)
        {
            return new SearchCondition(SearchQuery.SentOn(date));
        }

        /// <summary>Messages whose Subject contains the text.</summary>
        public static SearchCondition Subject(string text)
        {
            return new SearchCondition(SearchQuery.SubjectContains(text));
        }

        /// <summary>Both this condition and the other one.</summary>
        public SearchCondition And(SearchCondition other)
        {
            return new SearchCondition(Query.And(other.Query));
        }
    }
}
