// Stand-in for the VB6 runtime's VBRUN type library (its MousePointerConstants enum), which no
// package registry serves. Only the type that FolderTreeview___v0.MousePointer names is declared;
// no code names a member, so it has none.
namespace VBRUN
{
    public enum MousePointerConstants
    {
    }
}
