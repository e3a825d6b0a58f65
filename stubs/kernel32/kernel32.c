/* Stand-in for kernel32's GetVolumeInformation, which Linux lacks, with the signature that
   002_MultiGraph/src/divFunctions.cs declares. A drive root ("C:\") reads the volume serial of
   this machine's root file system "/" (the low 32 bits of statvfs's f_fsid); any other path
   returns 0 and leaves the serial as it is. */
#include <ctype.h>
#include <stdint.h>
#include <string.h>
#include <sys/statvfs.h>

int64_t GetVolumeInformation(const char *pathName, char *volumeNameBuffer, uint32_t volumeNameSize,
                             uint32_t *volumeSerialNumber, uint32_t *maximumComponentLength,
                             uint32_t *fileSystemFlags, char *fileSystemNameBuffer,
                             uint32_t fileSystemNameSize)
{
    struct statvfs st;
    if (strlen(pathName) != 3 || !isalpha((unsigned char)pathName[0]) || strcmp(pathName + 1, ":\\") != 0
        || statvfs("/", &st) != 0)
        return 0;
    *volumeSerialNumber = (uint32_t)st.f_fsid;
    return 1;
}
