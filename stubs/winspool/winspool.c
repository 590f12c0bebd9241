/*
 * Stand-in for the Windows spooler (winspool.drv) on this machine, which has neither the spooler
 * nor a receipt printer. It answers the seven calls that RawPrinterHelper makes, and no more.
 *
 * A printer is a folder under the spool folder ($WINSPOOL_DIR, by default /var/spool/winspool):
 * opening a printer with no folder fails, as the spooler does. Each document goes whole into a
 * new file of that folder, named by the time it started so that the names sort in print order;
 * it is written under a hidden name and takes its own name when the document ends.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include <time.h>

typedef int BOOL;

typedef struct {
    const char *pDocName;
    const char *pOutputFile;
    const char *pDataType;
} DOC_INFO_1A;

typedef struct {
    char carpeta[4096];
    char temporal[4200];
    char documento[4200];
    FILE *archivo;
} IMPRESORA;

static int trabajos = 0;

BOOL OpenPrinterA(const char *nombre, IMPRESORA **impresora, void *predeterminado)
{
    const char *spool = getenv("WINSPOOL_DIR");
    struct stat info;
    IMPRESORA *nueva;
    (void)predeterminado;
    *impresora = NULL;
    if (nombre == NULL || *nombre == '\0')
        return 0;
    nueva = calloc(1, sizeof(IMPRESORA));
    snprintf(nueva->carpeta, sizeof(nueva->carpeta), "%s/%s", spool && *spool ? spool : "/var/spool/winspool", nombre);
    if (stat(nueva->carpeta, &info) != 0 || !S_ISDIR(info.st_mode)) {
        free(nueva);
        return 0;
    }
    *impresora = nueva;
    return 1;
}

/* Returns the job number, or 0 when the document could not be started. */
int StartDocPrinterA(IMPRESORA *impresora, int nivel, DOC_INFO_1A *documento)
{
    struct timespec ahora;
    (void)documento;
    if (impresora == NULL || impresora->archivo != NULL || nivel != 1)
        return 0;
    clock_gettime(CLOCK_REALTIME, &ahora);
    trabajos++;
    snprintf(impresora->documento, sizeof(impresora->documento), "%s/%lld%09ld-%d-%d.raw", impresora->carpeta,
             (long long)ahora.tv_sec, ahora.tv_nsec, (int)getpid(), trabajos);
    snprintf(impresora->temporal, sizeof(impresora->temporal), "%s/.%s", impresora->carpeta,
             strrchr(impresora->documento, '/') + 1);
    impresora->archivo = fopen(impresora->temporal, "wb");
    return impresora->archivo != NULL ? trabajos : 0;
}

BOOL StartPagePrinter(IMPRESORA *impresora)
{
    return impresora != NULL && impresora->archivo != NULL;
}

BOOL WritePrinter(IMPRESORA *impresora, const void *datos, int cantidad, int *escritos)
{
    *escritos = 0;
    if (impresora == NULL || impresora->archivo == NULL || cantidad < 0)
        return 0;
    *escritos = (int)fwrite(datos, 1, (size_t)cantidad, impresora->archivo);
    return *escritos == cantidad;
}

BOOL EndPagePrinter(IMPRESORA *impresora)
{
    return impresora != NULL && impresora->archivo != NULL;
}

BOOL EndDocPrinter(IMPRESORA *impresora)
{
    BOOL cerrado;
    if (impresora == NULL || impresora->archivo == NULL)
        return 0;
    cerrado = fclose(impresora->archivo) == 0 && rename(impresora->temporal, impresora->documento) == 0;
    impresora->archivo = NULL;
    return cerrado;
}

BOOL ClosePrinter(IMPRESORA *impresora)
{
    if (impresora == NULL)
        return 0;
    if (impresora->archivo != NULL)
        EndDocPrinter(impresora);
    free(impresora);
    return 1;
}
