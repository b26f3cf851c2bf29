/* Stand-in for the native licence helper BRADATOGenCodeInfo.dll. It stands in for a licence server, so it always
   refuses: no camera or gateway is licensed and no licence file is accepted, whatever the registry, a file, a
   setting or the date says. The user code is computed from this machine's network address. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ifaddrs.h>
#include <netpacket/packet.h>

static char *copy(const char *text) { return strcpy(malloc(strlen(text) + 1), text); }

/* The first non-zero hardware address of a network interface, as 12 hex digits; 0 when none can be read. */
static int mac(char out[13])
{
    struct ifaddrs *list, *it;
    int found = 0;
    if (getifaddrs(&list) != 0) return 0;
    for (it = list; it && !found; it = it->ifa_next) {
        struct sockaddr_ll *link = (struct sockaddr_ll *)it->ifa_addr;
        if (!link || link->sll_family != AF_PACKET || link->sll_halen != 6) continue;
        for (int i = 0; i < 6; i++) found |= link->sll_addr[i];
        for (int i = 0; i < 6; i++) sprintf(out + 2 * i, "%02X", link->sll_addr[i]);
    }
    freeifaddrs(list);
    return found != 0;
}

int GetMACaddress(void) { char address[13]; return mac(address); }

/* The user code: the address followed by a hash of it in groups of four. */
char *GetVlaueKey(void)
{
    char address[13] = "000000000000", code[40];
    unsigned long long value = 1469598103934665603ULL;
    mac(address);
    for (int i = 0; address[i]; i++) value = (value ^ (unsigned char)address[i]) * 1099511628211ULL;
    snprintf(code, sizeof code, "%s-%04llX-%04llX-%04llX", address, value >> 48, (value >> 32) & 0xFFFF, value & 0xFFFF);
    return copy(code);
}

char *GetVersionDll(void) { return copy("1.0.1.1"); }

int GetNumberCamera(const char *guid) { (void)guid; return 0; }

int GetNumberGateway(const char *guid) { (void)guid; return 0; }

char *GetGUID(const char *licence) { (void)licence; return copy(""); }
