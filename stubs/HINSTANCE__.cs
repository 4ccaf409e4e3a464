// Stand-in for the Windows SDK's native instance-handle struct, which WinMain's signature names.
internal struct HINSTANCE__
{
}
