// Stand-in for the DevExpress WinForms controls (namespaces DevExpress.Skins and DevExpress.UserSkins: skin
// registration), written plainly from what the desktop's callers use; not the maker's library. There are no
// skins here: registering and enabling them only records that it was asked for.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
