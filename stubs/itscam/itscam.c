/*
 * Stand-in for itscam.dll, the camera maker's Windows library, and for the network cameras it
 * talks to; neither can be had here. Built into libitscam.so, which Mono loads for
 * DllImport("itscam.dll"). It plays the cameras whose addresses ITSCAM_CAMERAS lists, separated
 * by ';' ("127.0.0.1;127.0.0.2" when unset), keeps each camera's settings in memory for as long
 * as the process lives and draws its pictures. ITSCAM_TRIGGER gives the trigger mode (0 when
 * unset). Only the functions that the program calls are here.
 */
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <arpa/inet.h>
#include <jpeglib.h>

#define MAX_CAMERAS 16
#define LARGURA 640
#define ALTURA 480
#define VERSAO_FIRMWARE 3
#define REVISAO_FIRMWARE 14

typedef struct {
    char endereco[16];                /* the address it answers on until it is restarted */
    char ip[16], mascara[16], gateway[16], mac[18];
    int aberta, autoIris, dayNight, rotacao;
    unsigned quadro;
} Camera;

static Camera cameras[MAX_CAMERAS];
static int numCameras = -1;

static void iniciaCameras(void)
{
    const char *lista = getenv("ITSCAM_CAMERAS");
    char copia[1024];
    char *p;
    struct in_addr a;

    if (numCameras >= 0)
        return;
    numCameras = 0;
    snprintf(copia, sizeof copia, "%s", lista ? lista : "127.0.0.1;127.0.0.2");
    for (p = strtok(copia, ";"); p && numCameras < MAX_CAMERAS; p = strtok(NULL, ";")) {
        Camera *c = &cameras[numCameras];
        if (inet_pton(AF_INET, p, &a) != 1)
            continue;
        snprintf(c->endereco, sizeof c->endereco, "%s", p);
        snprintf(c->ip, sizeof c->ip, "%s", p);
        strcpy(c->mascara, "255.255.255.0");
        a.s_addr = (a.s_addr & htonl(0xffffff00)) | htonl(1);
        inet_ntop(AF_INET, &a, c->gateway, sizeof c->gateway);
        snprintf(c->mac, sizeof c->mac, "02:00:00:00:00:%02x", numCameras + 1);
        numCameras++;
    }
}

static Camera *aberta(int id)
{
    iniciaCameras();
    return id >= 0 && id < numCameras && cameras[id].aberta ? &cameras[id] : NULL;
}

void broadcast(char *lista, int tamanhoLista)
{
    int i, usado = 0;

    iniciaCameras();
    if (tamanhoLista <= 0)
        return;
    lista[0] = '\0';
    for (i = 0; i < numCameras; i++) {
        int n = strlen(cameras[i].endereco) + 1;
        if (usado + n + 1 > tamanhoLista)
            break;
        sprintf(lista + usado, "%s;", cameras[i].endereco);
        usado += n;
    }
}

int criarConexaoItscam300(const char *ip)
{
    int i;

    iniciaCameras();
    for (i = 0; i < numCameras; i++)
        if (strcmp(cameras[i].endereco, ip) == 0) {
            cameras[i].aberta = 1;
            return i;
        }
    return -1;
}

int fecharConexaoItscam300(int id)
{
    Camera *c = aberta(id);
    if (!c)
        return 0;
    c->aberta = 0;
    return 1;
}

int leVersaoFirmware(int id) { return aberta(id) ? VERSAO_FIRMWARE : -1; }
int leRevisaoFirmware(int id) { return aberta(id) ? REVISAO_FIRMWARE : -1; }
int leAutoIris(int id) { Camera *c = aberta(id); return c ? c->autoIris : -1; }
int leModoDayNight(int id) { Camera *c = aberta(id); return c ? c->dayNight : -1; }
int leRotacao(int id) { Camera *c = aberta(id); return c ? c->rotacao : -1; }

int leTrigger(int id)
{
    const char *trigger = getenv("ITSCAM_TRIGGER");
    return aberta(id) ? (trigger ? atoi(trigger) : 0) : -1;
}

static int copiaTexto(int id, size_t campo, char *destino)
{
    Camera *c = aberta(id);
    if (!c)
        return -1;
    strcpy(destino, (char *)c + campo);
    return 1;
}

int leMac(int id, char *mac) { return copiaTexto(id, offsetof(Camera, mac), mac); }
int leIp(int id, char *ip) { return copiaTexto(id, offsetof(Camera, ip), ip); }
int leMascaraRede(int id, char *mascara) { return copiaTexto(id, offsetof(Camera, mascara), mascara); }
int leGateway(int id, char *gateway) { return copiaTexto(id, offsetof(Camera, gateway), gateway); }

static int setaValor(int id, size_t campo, int valor, int maximo)
{
    Camera *c = aberta(id);
    if (!c || valor < 0 || valor > maximo)
        return 0;
    *(int *)((char *)c + campo) = valor;
    return 1;
}

int setaLenteAutoIris(int id, int autoiris) { return setaValor(id, offsetof(Camera, autoIris), autoiris, 1); }
int setaModoDayNight(int id, int daynight) { return setaValor(id, offsetof(Camera, dayNight), daynight, 2); }
int setaRotacao(int id, int rotacao180) { return setaValor(id, offsetof(Camera, rotacao), rotacao180, 1); }

static int setaEndereco(int id, size_t campo, const char *valor)
{
    Camera *c = aberta(id);
    struct in_addr a;
    if (!c || strlen(valor) > 15 || inet_pton(AF_INET, valor, &a) != 1)
        return 0;
    strcpy((char *)c + campo, valor);
    return 1;
}

int setaIp(int id, const char *ip) { return setaEndereco(id, offsetof(Camera, ip), ip); }
int setaMascaraRede(int id, const char *mascara) { return setaEndereco(id, offsetof(Camera, mascara), mascara); }
int setaGateway(int id, const char *gateway) { return setaEndereco(id, offsetof(Camera, gateway), gateway); }

/* The scene: a gradient, a red square in the top left corner and a white bar that the frame
 * counter moves across; rotation 1 turns it upside down. */
static void desenha(Camera *c, unsigned char *rgb)
{
    int x, y, barra = (c->quadro++ * 8) % LARGURA;

    for (y = 0; y < ALTURA; y++)
        for (x = 0; x < LARGURA; x++) {
            int cx = c->rotacao ? LARGURA - 1 - x : x, cy = c->rotacao ? ALTURA - 1 - y : y;
            unsigned char *p = rgb + 3 * (y * LARGURA + x);
            if (cx >= barra && cx < barra + 16)
                p[0] = p[1] = p[2] = 255;
            else if (cx < 64 && cy < 64)
                p[0] = 255, p[1] = p[2] = 0;
            else
                p[0] = cx * 255 / LARGURA, p[1] = cy * 255 / ALTURA, p[2] = 128;
        }
}

static void escreve32(unsigned char *p, unsigned v)
{
    p[0] = v, p[1] = v >> 8, p[2] = v >> 16, p[3] = v >> 24;
}

static int bmp(const unsigned char *rgb, unsigned char *buf)
{
    int x, y, tamanho = 54 + LARGURA * ALTURA * 3;

    memset(buf, 0, 54);
    buf[0] = 'B', buf[1] = 'M';
    escreve32(buf + 2, tamanho);
    escreve32(buf + 10, 54);
    escreve32(buf + 14, 40);
    escreve32(buf + 18, LARGURA);
    escreve32(buf + 22, ALTURA);
    buf[26] = 1, buf[28] = 24;
    for (y = 0; y < ALTURA; y++)
        for (x = 0; x < LARGURA; x++) {
            const unsigned char *p = rgb + 3 * ((ALTURA - 1 - y) * LARGURA + x);
            unsigned char *q = buf + 54 + 3 * (y * LARGURA + x);
            q[0] = p[2], q[1] = p[1], q[2] = p[0];
        }
    return tamanho;
}

static int jpeg(unsigned char *rgb, unsigned char *buf, int qualidade)
{
    struct jpeg_compress_struct cinfo;
    struct jpeg_error_mgr jerr;
    unsigned char *memoria = NULL;
    unsigned long tamanho = 0;

    cinfo.err = jpeg_std_error(&jerr);
    jpeg_create_compress(&cinfo);
    jpeg_mem_dest(&cinfo, &memoria, &tamanho);
    cinfo.image_width = LARGURA;
    cinfo.image_height = ALTURA;
    cinfo.input_components = 3;
    cinfo.in_color_space = JCS_RGB;
    jpeg_set_defaults(&cinfo);
    jpeg_set_quality(&cinfo, qualidade, TRUE);
    jpeg_start_compress(&cinfo, TRUE);
    while (cinfo.next_scanline < ALTURA) {
        JSAMPROW linha = rgb + 3 * cinfo.next_scanline * LARGURA;
        jpeg_write_scanlines(&cinfo, &linha, 1);
    }
    jpeg_finish_compress(&cinfo);
    jpeg_destroy_compress(&cinfo);
    memcpy(buf, memoria, tamanho);
    free(memoria);
    return (int)tamanho;
}

int requisitaFoto(int id, unsigned char *buf, int formato, int qualidade)
{
    static unsigned char rgb[LARGURA * ALTURA * 3];
    Camera *c = aberta(id);

    if (!c)
        return -1;
    if (formato != 0 && (formato != 1 || qualidade < 0 || qualidade > 100))
        return -2;
    desenha(c, rgb);
    return formato == 0 ? bmp(rgb, buf) : jpeg(rgb, buf, qualidade);
}

int requisitaQuadroVideo(int id, unsigned char *buf, int formato, int qualidade)
{
    return requisitaFoto(id, buf, formato, qualidade);
}
