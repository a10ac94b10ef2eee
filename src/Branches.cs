namespace Scales_Cloud
{
    /// <summary>
    /// One branch as New_Branch_Form collects it: a name and two phone numbers.
    /// </summary>
    class Branches
    {
        public string Branch { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
    }
}
