/*
 * Holds the settings form's display strings and the process button's captions, each with an
 * English default. BaseConfig gives each class one shared Current instance, and the tests compare
 * control texts against it.
 */
namespace Obsalin
{
    public class Translations : Sunny.UI.BaseConfig<Translations>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = "phone initial";
    }

    /// <summary>
    /// The tests expect the main form's process button to show Start while idle and Stop while a
    /// run is going.
    /// </summary>
    public class CT : Sunny.UI.BaseConfig<CT>
    {
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
    }
}
