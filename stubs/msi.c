/*
 * Stand-in for Windows Installer's msi.dll, which these machines lack. Built with gcc -shared
 * into libmsi.so beside SybeRel_cr_nl.exe, where Mono finds it for DllImport("msi.dll").
 * MsiQueryProductState answers 5 (INSTALLSTATE_DEFAULT) when the product code it is given is a
 * line of the installed-products list, the file that SYBEREL_INSTALLED_PRODUCTS names (product
 * codes in braces, one a line), else -1 (INSTALLSTATE_UNKNOWN).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int MsiQueryProductState(const char *product)
{
    const char *path = getenv("SYBEREL_INSTALLED_PRODUCTS");
    char line[256];
    int state = -1;
    FILE *list;

    if (path == NULL || product == NULL || (list = fopen(path, "r")) == NULL)
        return -1;
    while (state != 5 && fgets(line, sizeof line, list) != NULL)
    {
        line[strcspn(line, "\r\n")] = '\0';
        if (strcmp(line, product) == 0)
            state = 5;
    }
    fclose(list);
    return state;
}
