/*
 * Plain data types for a target URL, a lead's name and phone, and an empty log.
 */
namespace Obsalin.Obsalin.Domain
{
    public class LeadTarget
    {
        public string Url { get; set; }
    }

    public class Lead
    {
        public string Name { get; set; }
        public string Phone { get; set; }
    }

    public class Log
    {
    }
}
