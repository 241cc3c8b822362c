/* Stand-in for the WebView2 Runtime's loader: WEBVIEW2_BROWSER_EXECUTABLE_FOLDER names the
   runtime's folder, named by its version; unset, no runtime is installed. */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

int GetAvailableCoreWebView2BrowserVersionString(const unsigned short *folder, unsigned short **versionInfo)
{
    const char *path = getenv("WEBVIEW2_BROWSER_EXECUTABLE_FOLDER");
    *versionInfo = NULL;
    if (path == NULL)
    {
        return 0;
    }
    if (access(path, F_OK) != 0)
    {
        return (int)0x80070002;
    }
    const char *name = strrchr(path, '/');
    name = name ? name + 1 : path;
    *versionInfo = calloc(strlen(name) + 1, sizeof **versionInfo);
    for (size_t i = 0; name[i]; i++)
    {
        (*versionInfo)[i] = name[i];
    }
    return 0;
}
