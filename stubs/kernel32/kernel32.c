/*
 * Tient lieu de kernel32.dll (Windows) sous Linux, pour les DllImport de LibFileDir :
 * GetShortPathName, _lopen, _lcreat, _lclose, LockFile, UnlockFile.
 * Construit avec gcc en libkernel32.so à côté de RallaLin.dll, chargé par le dllmap de RallaLin.dll.config.
 * Les chaînes arrivent en UTF-8 (Mono marshale CharSet.Auto et LPTStr en UTF-8 hors Windows).
 */
#define _GNU_SOURCE
#include <fcntl.h>
#include <string.h>
#include <unistd.h>

/* Linux n'a pas de noms courts : le nom court est le chemin lui-même ; 0 si le chemin n'existe pas */
unsigned int GetShortPathName(const char *longPath, char *shortPath, unsigned int taille)
{
    size_t n = strlen(longPath);
    if (access(longPath, F_OK) != 0)
        return 0;
    if (n >= taille)
        return n + 1;
    memmove(shortPath, longPath, n + 1);
    return n;
}

/* OF_READ 0, OF_WRITE 1, OF_READWRITE 2 : les mêmes valeurs que O_RDONLY, O_WRONLY, O_RDWR ; -1 (HFILE_ERROR) en cas d'échec */
int _lopen(const char *chemin, int mode)
{
    return open(chemin, mode & 3);
}

/* crée ou vide le fichier, ouvert en lecture-écriture ; attribut 1 : lecture seule */
int _lcreat(const char *chemin, int attribut)
{
    return open(chemin, O_RDWR | O_CREAT | O_TRUNC, (attribut & 1) ? 0444 : 0666);
}

int _lclose(int fichier)
{
    return close(fichier);
}

/* verrou d'une plage d'octets, attaché au handle comme sous Windows (verrou OFD, sans attente) ;
 * exclusif, ou partagé si le handle n'est ouvert qu'en lecture (Linux refuse alors le verrou exclusif) */
static int verrou(int fichier, short type, unsigned int debutBas, unsigned int debutHaut, unsigned int longueurBas, unsigned int longueurHaut)
{
    struct flock fl;
    memset(&fl, 0, sizeof(fl));
    fl.l_type = type;
    fl.l_whence = SEEK_SET;
    fl.l_start = (off_t)(((unsigned long long)debutHaut << 32) | debutBas);
    fl.l_len = (off_t)(((unsigned long long)longueurHaut << 32) | longueurBas);
    if (type != F_UNLCK && (fcntl(fichier, F_GETFL) & O_ACCMODE) == O_RDONLY)
        fl.l_type = F_RDLCK;
    return fcntl(fichier, F_OFD_SETLK, &fl) == 0;
}

int LockFile(int fichier, unsigned int debutBas, unsigned int debutHaut, unsigned int longueurBas, unsigned int longueurHaut)
{
    return verrou(fichier, F_WRLCK, debutBas, debutHaut, longueurBas, longueurHaut);
}

int UnlockFile(int fichier, unsigned int debutBas, unsigned int debutHaut, unsigned int longueurBas, unsigned int longueurHaut)
{
    return verrou(fichier, F_UNLCK, debutBas, debutHaut, longueurBas, longueurHaut);
}
