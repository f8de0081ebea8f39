using App.Dialogs;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace LordeTro.ExchangeTasks.Interfaces
{
    /// <summary>
    /// What the program's windows get from the host they run in: its user interaction, its
    /// product data, its name and its settings in the registry.
    /// </summary>
    public interface IExchangeTasksHost
    {
        IUserInteraction UserInteraction { get; }

        ProductInfo ProductInfo { get; }

        /// <summary>
        /// The host's name, which is its product's name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The host's registry key, as a full path that starts with the hive's name.
        /// </summary>
        string RegistryKeyPath { get; }

        /// <summary>
        /// The settings kept under RegistryKeyPath.
        /// </summary>
        SettingsRegistry Settings { get; }
    }
}
