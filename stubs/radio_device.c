/*
 * Stand-in device: a plain replacement for the maker's native radio libraries
 * (CC3120LibSPI.dll, CC3120LibUART.dll, CC3220Lib.dll) and the board behind them,
 * which can't be had here. It is not the real device. gcc builds this one file three
 * times, once for each library name, with CHIP_ID, MAC_LAST and (CC3220 only)
 * APP_VERSION set on its command line.
 *
 * The "air" is a text file named by the environment variable RADIO_AIR:
 *  - RadioStartTX appends one line with every argument it got:
 *      tx mode=2 power=0 channel=6 rate=6 ... dest=A1B2C3D4E5F6
 *  - RadioGetStats counts one received frame for each line
 *      <channel> <rate index> <rssi dBm> <data|mgmt|fcs|mismatch>
 *    whose channel is the one RadioStartRX was given.
 * No file means no frames.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#ifndef CHIP_ID
#define CHIP_ID 0x00
#endif
#ifndef MAC_LAST
#define MAC_LAST 0x01
#endif

#define NUM_RATE_BINS 20
#define NUM_RSSI_BINS 6
#define UNSUPPORTED_RATE 5

#define ERR_BAD_ARGUMENT (-2)
#define ERR_TX_RUNNING (-3)
#define ERR_TX_NOT_RUNNING (-4)

static const char HOST_DRIVER_VERSION[] = "3.0.1.60";

static int tx_running = 0;
static int rx_channel = -1;
static uint32_t rx_start_us = 0;

static uint32_t now_us(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000000u + (uint64_t)ts.tv_nsec / 1000u);
}

static void put_u16(uint8_t *p, uint16_t v) { memcpy(p, &v, sizeof v); }
static void put_u32(uint8_t *p, uint32_t v) { memcpy(p, &v, sizeof v); }

int RadioToolOpen(uint8_t comPort, uint64_t baudRate)
{
    (void)comPort;
    (void)baudRate;
    return 0;
}

int RadioToolClose(void)
{
    return 0;
}

int RadioGetDeviceVersion(uint8_t *pDevVersion, uint16_t *pHDLength, uint8_t *pHDVersion)
{
    static const uint8_t fw[4] = { 3, 7, 0, 1 };
    static const uint8_t phy[4] = { 2, 2, 0, 6 };
    static const uint8_t nwp[4] = { 4, 0, 0, 0 };

    memset(pDevVersion, 0, 64);
    pDevVersion[0] = CHIP_ID;
    memcpy(pDevVersion + 4, fw, 4);
    memcpy(pDevVersion + 8, phy, 4);
    memcpy(pDevVersion + 12, nwp, 4);
    pDevVersion[16] = 0x22;
    pDevVersion[17] = 0x11;
#ifdef APP_VERSION
    pDevVersion[20] = 1;
    pDevVersion[21] = 4;
#endif
    *pHDLength = (uint16_t)strlen(HOST_DRIVER_VERSION);
    memcpy(pHDVersion, HOST_DRIVER_VERSION, *pHDLength);
    return 0;
}

int RadioGetMacAddr(uint8_t *pMacAddress)
{
    const uint8_t mac[6] = { 0x02, 0x00, 0x3C, 0x20, 0x00, MAC_LAST };
    memcpy(pMacAddress, mac, sizeof mac);
    return 0;
}

int RadioStartTX(int eTxMode, int8_t ePowerLevel_Tone, uint8_t eChannel, int eRate,
                 uint8_t ePreamble, int eDataPattern, uint16_t eSize, uint32_t eDelay,
                 uint32_t eAmount, uint8_t eOverrideCCA, int eCCAThreshold,
                 uint8_t eEnableACKs, uint8_t *epDstMac)
{
    const char *air = getenv("RADIO_AIR");
    FILE *f;

    if (eRate == UNSUPPORTED_RATE)
        return ERR_BAD_ARGUMENT;
    if (tx_running)
        return ERR_TX_RUNNING;
    tx_running = 1;

    if (air != NULL && (f = fopen(air, "a")) != NULL)
    {
        fprintf(f, "tx mode=%d power=%d channel=%u rate=%d preamble=%u pattern=%d size=%u "
                   "delay=%u amount=%u cca_override=%u cca_threshold=%d acks=%u "
                   "dest=%02X%02X%02X%02X%02X%02X\n",
                eTxMode, ePowerLevel_Tone, eChannel, eRate, ePreamble, eDataPattern, eSize,
                eDelay, eAmount, eOverrideCCA, eCCAThreshold, eEnableACKs,
                epDstMac[0], epDstMac[1], epDstMac[2], epDstMac[3], epDstMac[4], epDstMac[5]);
        fclose(f);
    }
    return 0;
}

int RadioStopTX(int eTxMode)
{
    (void)eTxMode;
    if (!tx_running)
        return ERR_TX_NOT_RUNNING;
    tx_running = 0;
    return 0;
}

int RadioStartRX(uint8_t eChannel)
{
    rx_channel = eChannel;
    rx_start_us = now_us();
    return 0;
}

int RadioStopRX(void)
{
    return 0;
}

/* Rate indexes 1-4 go to bins 0-3 and 6-21 to bins 4-19; 5 and others have no bin. */
static int rate_bin(int rate)
{
    if (rate >= 1 && rate <= 4)
        return rate - 1;
    if (rate >= 6 && rate <= 21)
        return rate - 2;
    return -1;
}

/* > -48, -48..-55, -56..-63, -64..-71, -72..-79, < -79 dBm */
static int rssi_bin(int rssi)
{
    if (rssi > -48)
        return 0;
    if (rssi < -79)
        return 5;
    return 1 + (-48 - rssi) / 8;
}

int RadioGetStats(uint8_t *stats)
{
    uint32_t valid = 0, fcs = 0, mismatch = 0;
    long data_sum = 0, mgmt_sum = 0;
    uint32_t data_count = 0, mgmt_count = 0;
    uint16_t rates[NUM_RATE_BINS] = { 0 };
    uint16_t rssis[NUM_RSSI_BINS] = { 0 };
    const char *air = getenv("RADIO_AIR");
    FILE *f = air != NULL ? fopen(air, "r") : NULL;
    char line[256], kind[16];
    int channel, rate, rssi, i, bin;

    while (f != NULL && fgets(line, sizeof line, f) != NULL)
    {
        if (sscanf(line, "%d %d %d %15s", &channel, &rate, &rssi, kind) != 4 || channel != rx_channel)
            continue;
        if (strcmp(kind, "fcs") == 0)
            fcs++;
        else if (strcmp(kind, "mismatch") == 0)
            mismatch++;
        else if (strcmp(kind, "data") == 0 || strcmp(kind, "mgmt") == 0)
        {
            valid++;
            if (kind[0] == 'd')
            {
                data_sum += rssi;
                data_count++;
            }
            else
            {
                mgmt_sum += rssi;
                mgmt_count++;
            }
            if ((bin = rate_bin(rate)) >= 0)
                rates[bin]++;
            rssis[rssi_bin(rssi)]++;
        }
    }
    if (f != NULL)
        fclose(f);

    memset(stats, 0, 16 + 2 * (NUM_RATE_BINS + NUM_RSSI_BINS) + 8);
    put_u32(stats, valid);
    put_u32(stats + 4, fcs);
    put_u32(stats + 8, mismatch);
    put_u16(stats + 12, (uint16_t)(int16_t)(data_count ? data_sum / (long)data_count : 0));
    put_u16(stats + 14, (uint16_t)(int16_t)(mgmt_count ? mgmt_sum / (long)mgmt_count : 0));
    for (i = 0; i < NUM_RATE_BINS; i++)
        put_u16(stats + 16 + 2 * i, rates[i]);
    for (i = 0; i < NUM_RSSI_BINS; i++)
        put_u16(stats + 16 + 2 * (NUM_RATE_BINS + i), rssis[i]);
    put_u32(stats + 16 + 2 * (NUM_RATE_BINS + NUM_RSSI_BINS), rx_start_us);
    put_u32(stats + 20 + 2 * (NUM_RATE_BINS + NUM_RSSI_BINS), now_us());
    return 0;
}
