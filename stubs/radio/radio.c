/*
 * Stand-in for the radio: the transceiver that the editor reads, writes and aligns over its
 * programming cable. Not the radio's firmware: a plain program that lets the editor's own
 * serial code (CECommunication.CEComCommand over serial.CSerial) run against something real.
 *
 *   ce99radio [-m MODEL] [-c NAME] [-b LEVEL] [-o] LINK IMAGE.c99
 *
 * It opens a pseudo terminal, links LINK (e.g. COM3 in the editor's working directory) to it and
 * answers the editor's frames until it gets SIGTERM or SIGINT, then removes LINK. Its memory is
 * IMAGE.c99 (.c99 layout: 774 flash + 26 SG + 323 five-tone bytes, one address space 0..1122;
 * a 774-byte file is taken too), loaded at start and saved after every write.
 *   -m MODEL  the model it answers to in the spec check (4 characters, default CE99)
 *   -c NAME   the cable's friendly-name prefix, written to LINK.name (removed on exit)
 *   -b LEVEL  the battery voltage as its A/D reads it, 0-255 (default 160): the bench supply
 *   -o        radio switched off: everything received is ignored
 *
 * Frames both ways: CMD LNG DATA[LNG-1] SUM, SUM = low byte of the sum of CMD, LNG and DATA.
 * The radio answers ACK (0x06) or NAK (0x15), or for a read a frame with the same CMD.
 *   0x80 mode: 0 clone, 1 alignment, 2 alignment back to clone, 3 firmware write
 *   0x81 model check (4 bytes)
 *   0x83 read  addrH addrL len -> frame 0x83 with len bytes      0x84 write addrH addrL len data
 *   0x85 channel calculation   0x86 channel data change          0x87 reset (back to normal)
 *   alignment mode only: 0x30 channel/point, 0x31 A/D read -> frame 0x31 with 7 bytes
 *   (point, TX on, RSSI, noise, tune, wide/narrow, battery),
 *   0x32 tune, 0x33 deviation, 0x34 TX, 0x35 RX, 0x36 sub-audio code, 0x3A squelch,
 *   0x3B frequency alignment, 0x3C wide/narrow
 *   firmware mode only: 0x90 block write addrH addrL data[128] (address a multiple of 128 below
 *   0x8000), 0x91 verify -> frame 0x91 sumH sumL (16-bit sum of the whole 32 KiB firmware area);
 *   0x87 then starts the new firmware: it is saved as IMAGE.c99.fw and its bytes 0-1 (the version,
 *   BCD) become the memory's bytes 0-1. Entering firmware mode erases the area to FF.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

#define IMAGE_SIZE 1123
#define FLASH_SIZE 774
#define RXTUNE_ADDR 683
#define FW_SIZE 0x8000
#define FW_BLOCK 128
#define ACK 0x06
#define NAK 0x15

enum { ST_NORMAL, ST_CLONE, ST_ALIGN, ST_FIRM };

static unsigned char s_image[IMAGE_SIZE];
static const char *s_imagePath;
static unsigned char s_firmware[FW_SIZE];
static char s_firmwarePath[4096];
static const char *s_link;
static char s_nameFile[4096];
static const char *s_model = "CE99";
static int s_state = ST_NORMAL;
static volatile sig_atomic_t s_stop;

/* Alignment state: test point, TX on, tune value, wide (0) or narrow (2), last settings sent. */
static unsigned char s_point, s_tx, s_tune, s_mode, s_dev[3], s_freq[3], s_sub[3], s_sql;
static unsigned char s_battery = 160;

static void on_signal(int sig) { (void)sig; s_stop = 1; }

static int load_image(void)
{
    FILE *f = fopen(s_imagePath, "rb");
    size_t n;
    if (f == NULL) { return 0; }
    n = fread(s_image, 1, IMAGE_SIZE, f);
    fclose(f);
    return n == IMAGE_SIZE || n == FLASH_SIZE;
}

static void save_image(void)
{
    FILE *f = fopen(s_imagePath, "wb");
    if (f == NULL) { perror(s_imagePath); return; }
    fwrite(s_image, 1, IMAGE_SIZE, f);
    fclose(f);
}

/* Reset out of firmware mode: the written firmware runs and reports its version at bytes 0-1. */
static void start_firmware(void)
{
    FILE *f = fopen(s_firmwarePath, "wb");
    if (f == NULL) { perror(s_firmwarePath); return; }
    fwrite(s_firmware, 1, FW_SIZE, f);
    fclose(f);
    memcpy(s_image, s_firmware, 2);
    save_image();
}

static void send_byte(int fd, unsigned char b) { (void)!write(fd, &b, 1); }

static void send_frame(int fd, unsigned char cmd, const unsigned char *data, int len)
{
    unsigned char f[260];
    int i, sum = 0;
    f[0] = cmd;
    f[1] = (unsigned char)(len + 1);
    memcpy(f + 2, data, len);
    for (i = 0; i < len + 2; i++) { sum += f[i]; }
    f[len + 2] = (unsigned char)sum;
    (void)!write(fd, f, len + 3);
}

/* A/D readings: RSSI peaks where the tune value meets the point's stored RX tune (683..687). */
static void ad_values(unsigned char *v)
{
    int diff = abs((int)s_tune - s_image[RXTUNE_ADDR + (s_point % 5)]) * 2;
    int rssi = diff > 255 ? 0 : 255 - diff;
    v[0] = s_point;
    v[1] = s_tx;
    v[2] = (unsigned char)rssi;
    v[3] = (unsigned char)(255 - rssi);
    v[4] = s_tune;
    v[5] = s_mode;
    v[6] = s_battery;
}

/* Answers one checked frame: cmd with n data bytes d. */
static void answer(int fd, unsigned char cmd, const unsigned char *d, int n)
{
    int addr = n >= 3 ? (d[0] << 8) | d[1] : 0;
    int len = n >= 3 ? d[2] : 0;
    unsigned char v[7];
    int i, sum;

    if (cmd >= 0x30 && cmd <= 0x3C && s_state != ST_ALIGN) { send_byte(fd, NAK); return; }
    if ((cmd == 0x90 || cmd == 0x91) && s_state != ST_FIRM) { send_byte(fd, NAK); return; }
    switch (cmd) {
    case 0x80:
        if (n != 1 || d[0] > 3 || (d[0] == 2 && s_state != ST_ALIGN)) { send_byte(fd, NAK); return; }
        s_state = d[0] == 1 ? ST_ALIGN : d[0] == 3 ? ST_FIRM : ST_CLONE;
        if (s_state == ST_FIRM) { memset(s_firmware, 0xFF, FW_SIZE); }
        break;
    case 0x81:
        if (s_state == ST_NORMAL || n != 4 || memcmp(d, s_model, 4) != 0) { send_byte(fd, NAK); return; }
        break;
    case 0x83:
    case 0x84:
        if (s_state == ST_NORMAL || n < 3 || addr + len > IMAGE_SIZE || (cmd == 0x84 && n != 3 + len)) {
            send_byte(fd, NAK);
            return;
        }
        if (cmd == 0x83) { send_frame(fd, cmd, s_image + addr, len); return; }
        memcpy(s_image + addr, d + 3, len);
        save_image();
        break;
    case 0x85:
    case 0x86:
        if (s_state == ST_NORMAL) { send_byte(fd, NAK); return; }
        break;
    case 0x87: if (s_state == ST_FIRM) { start_firmware(); } s_state = ST_NORMAL; s_tx = 0; break;
    case 0x90:
        addr = n >= 2 ? (d[0] << 8) | d[1] : -1;
        if (n != 2 + FW_BLOCK || addr % FW_BLOCK != 0 || addr >= FW_SIZE) { send_byte(fd, NAK); return; }
        memcpy(s_firmware + addr, d + 2, FW_BLOCK);
        break;
    case 0x91:
        for (i = 0, sum = 0; i < FW_SIZE; i++) { sum += s_firmware[i]; }
        v[0] = (unsigned char)(sum >> 8);
        v[1] = (unsigned char)sum;
        send_frame(fd, cmd, v, 2);
        return;
    case 0x30: if (n != 2) { send_byte(fd, NAK); return; } s_point = d[1]; break;
    case 0x31: ad_values(v); send_frame(fd, cmd, v, 7); return;
    case 0x32: if (n != 1) { send_byte(fd, NAK); return; } s_tune = d[0]; break;
    case 0x33: if (n != 3) { send_byte(fd, NAK); return; } memcpy(s_dev, d, 3); break;
    case 0x34: s_tx = 1; break;
    case 0x35: s_tx = 0; break;
    case 0x36: if (n != 3) { send_byte(fd, NAK); return; } memcpy(s_sub, d, 3); break;
    case 0x3A: if (n != 1) { send_byte(fd, NAK); return; } s_sql = d[0]; break;
    case 0x3B: if (n != 3) { send_byte(fd, NAK); return; } memcpy(s_freq, d, 3); break;
    case 0x3C: if (n != 1) { send_byte(fd, NAK); return; } s_mode = d[0]; break;
    default: send_byte(fd, NAK); return;
    }
    send_byte(fd, ACK);
}

int main(int argc, char **argv)
{
    const char *cable = NULL;
    int off = 0, opt, master, slave, have = 0, i, sum;
    unsigned char buf[260];
    struct termios tio;
    struct pollfd pfd;
    char *pts;

    while ((opt = getopt(argc, argv, "m:c:b:o")) != -1) {
        switch (opt) {
        case 'm': s_model = optarg; break;
        case 'b': s_battery = (unsigned char)atoi(optarg); break;
        case 'c': cable = optarg; break;
        case 'o': off = 1; break;
        default: optind = argc + 1; break;
        }
    }
    if (optind + 2 != argc || strlen(s_model) != 4) {
        fprintf(stderr, "usage: %s [-m MODEL] [-c NAME] [-b LEVEL] [-o] LINK IMAGE.c99\n", argv[0]);
        return 2;
    }
    s_link = argv[optind];
    s_imagePath = argv[optind + 1];
    snprintf(s_firmwarePath, sizeof s_firmwarePath, "%s.fw", s_imagePath);
    if (!load_image()) { fprintf(stderr, "%s: not a .c99 image\n", s_imagePath); return 1; }

    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 || (pts = ptsname(master)) == NULL) {
        perror("pty");
        return 1;
    }
    /* Holding the slave open keeps the line up between the editor's opens; raw, no echo. */
    slave = open(pts, O_RDWR | O_NOCTTY);
    tcgetattr(slave, &tio);
    cfmakeraw(&tio);
    tcsetattr(slave, TCSANOW, &tio);
    unlink(s_link);
    if (symlink(pts, s_link) != 0) { perror(s_link); return 1; }
    if (cable != NULL) {
        FILE *f;
        snprintf(s_nameFile, sizeof s_nameFile, "%s.name", s_link);
        if ((f = fopen(s_nameFile, "w")) != NULL) { fprintf(f, "%s\n", cable); fclose(f); }
    }
    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    fprintf(stderr, "radio %s%s: %s -> %s\n", s_model, off ? " (off)" : "", s_link, pts);

    pfd.fd = master;
    pfd.events = POLLIN;
    while (!s_stop) {
        int r = poll(&pfd, 1, 500);
        if (r < 0) { if (errno == EINTR) { continue; } break; }
        if (r == 0) { have = 0; continue; }          /* a frame cut off by a pause is dropped */
        r = (int)read(master, buf + have, 1);
        if (r <= 0) { continue; }
        if (off) { continue; }
        have++;
        if (have < 2) { continue; }
        if (buf[1] == 0) { have = 0; continue; }
        if (have < buf[1] + 2) { continue; }
        for (i = 0, sum = 0; i < have - 1; i++) { sum += buf[i]; }
        if ((unsigned char)sum != buf[have - 1]) { send_byte(master, NAK); }
        else { answer(master, buf[0], buf + 2, buf[1] - 1); }
        have = 0;
    }
    unlink(s_link);
    if (cable != NULL) { unlink(s_nameFile); }
    close(slave);
    close(master);
    return 0;
}
