/*
 * Declares internal trust settings: switches, ratings, weights, tiers and a bit-valued permission
 * set.
 */
namespace App.Trust
{
    internal enum Choice
    {
        No = 0, Yes = 1
    }

    internal enum Rating
    {
        One = 1, Two = 2, Three = 3, Four = 4, Five = 5
    }

    internal enum Weight
    {
        Light = 1, Medium = 2, Heavy = 3, Extra = 4
    }

    internal enum Mode
    {
        Off = 0, On = 1
    }

    internal enum Tier
    {
        OptionA = 0, OptionB = 1, OptionC = 2, OptionD = 3, OptionE = 4
    }

    internal enum Permissions2
    {
        /// <summary>
        /// Each value is a distinct power of two, so members combine with OR; for example, OptionA
        /// | OptionD gives 17.
        /// </summary>
        OptionA = 1, OptionB = 2, OptionC = 4, OptionD = 16, OptionE = 32, OptionF = 64, OptionG = 128, OptionH = 256, OptionI = 512, OptionJ = 1024, OptionK = 2048
    }

    internal enum Status
    {
        Inactive = 0, Active = 1
    }
}
