/* Stand-in for Windows' WinINet (wininet.dll), which is not on these machines.
   FreeVpn only tells WinINet that its settings changed; there is nothing here to refresh,
   so InternetSetOption answers success. Built as libwininet.so beside FreeVpn.exe. */
int InternetSetOption(void *hInternet, int dwOption, void *lpBuffer, int dwBufferLength)
{
    (void)hInternet; (void)dwOption; (void)lpBuffer; (void)dwBufferLength;
    return 1;
}
