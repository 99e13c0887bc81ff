using System.Collections.Generic;
using Loc = WhoCalls.Droid.Localization.Localization;

namespace WhoCalls
{
    /// <summary>
    /// A spam number as the user's lists kept it (the legacy black and white list JSON), and the local spam categories.
    /// </summary>
    public class SpammerInfo
    {
        /// <summary>
        /// A null category list becomes empty, so Categories is never null.
        /// </summary>
        public SpammerInfo(string guid, string phoneNumber, string comment, List<int> categories)
        {
            Guid = guid;
            PhoneNumber = phoneNumber;
            Comment = comment;
            Categories = categories ?? new List<int>();
        }

        public string Guid { get; }

        public string PhoneNumber { get; }

        public string Comment { get; }

        public List<int> Categories { get; }

        /// <summary>
        /// The categories a user can give a spam number or range (kept as ids in its user data), with their names in the UI language.
        /// </summary>
        public static Dictionary<int, string> LocalCategoriesDictionary => new Dictionary<int, string>
        {
            { 1, Loc.Fraud },
            { 2, Loc.MoneyCollectors },
            { 3, Loc.Advertizing },
            { 4, Loc.Services },
            { 5, Loc.Trading },
            { 6, Loc.EstateServices },
            { 7, Loc.StateOrganizations },
            { 8, Loc.LawyersAdv },
            { 9, Loc.HealthAndBeauty },
            { 10, Loc.EducationAndWork },
            { 11, Loc.Entertainment },
            { 12, Loc.Tourism },
            { 13, Loc.Cars },
            { 14, Loc.Other },
        };
    }

    /// <summary>
    /// A spam number range as the legacy spammer pool JSON kept it.
    /// </summary>
    public class SpammerPoolInfo
    {
        public string PhoneNumberFrom { get; set; }

        public string PhoneNumberTo { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// Unlike SpammerInfo.Categories, this may be null.
        /// </summary>
        public List<int> Categories { get; set; }
    }
}
