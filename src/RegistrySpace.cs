namespace DeepL.ViewModels.Registry
{
    /// <summary>
    /// Represents available registry space.
    /// </summary>
    public enum RegistrySpace
    {
        /// <summary>
        /// Windows system memory that stores preferences for the user.
        /// </summary>
        CurrentUser,

        /// <summary>
        /// Windows system memory that stores information about the local computer system.
        /// </summary>
        LocalMachine
    }
}
