/*
 * Named options for receipting mode, registry hive, which settings to show, and whether
 * transferred stock replaces or adds to quantities; Registration passes CurrentUser when reading
 * and saving its key.
 */
namespace PelbeRia
{
    public enum ReceiptingMode
    {
        Default = 0,
        Tote = 1,
        Supplier = 2,
    }

    public enum RegistryLocations
    {
        ClassesRoot = 0,
        CurrentUser = 1,
        LocalMachine = 2,
        Users = 3,
    }

    public enum SettingsView
    {
        ShowOnlyConSettings = 1,
        ShowAllSettings = 2,
        DoNotShowConSettings = 3,
        ShowGeneralSettingsOnly = 4,
        ShowTransferSettings = 5,
    }

    public enum StockTransferOptions
    {
        AddToQuantities = 0,
        ReplaceQuantities = 1,
        PromptUser = 2,
    }
}
