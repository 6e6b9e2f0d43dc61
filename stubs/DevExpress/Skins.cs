// Stand-in for the DevExpress WinForms controls (namespaces DevExpress.Skins and DevExpress.UserSkins: skin
// registration), written plainly from what the desktop's callers use; not the maker's library. There are no
// skins here: registering and enabling them does nothing.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
