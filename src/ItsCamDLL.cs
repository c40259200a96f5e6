/*
 * Declares managed entry points for the cdecl exports of the native library itscam.dll, so the
 * rest of the program can call them as static methods of ItsCamDLL. Each call goes straight
 * through platform invoke with no managed state, caching or validation in between: arguments are
 * marshaled, the native function runs, and its int result comes back unchanged (broadcast returns
 * nothing). Every declaration except criarConexaoItscam300 and broadcast takes an int named id as
 * its first parameter. Data moves in a few ways. Blittable int[] and byte[] arrays are pinned, so
 * native writes reach the caller's array. StringBuilder buffers are converted back from ANSI after
 * the call. The char[], string and string[] arguments are copied in only.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace QuareVan
{
    /// <summary>
    /// Has no fields besides one const and no instance members, so it keeps no shared state between
    /// calls. It is internal to the assembly because no access modifier is given. Each extern
    /// method is bound lazily: the library is loaded, and the named export looked up, when the
    /// method is first called, not when the class is first used.
    /// </summary>
    class ItsCamDLL
    {
        /// <summary>
        /// A bare file name, so Windows finds the library through the standard DLL search order,
        /// which starts with the application's directory. A missing library raises
        /// DllNotFoundException, and a missing export raises EntryPointNotFoundException. Each is
        /// thrown only when an affected method is first called. Being const, the value is compiled
        /// into every DllImport attribute, so changing it needs a rebuild.
        /// </summary>
        public const string _dllLocation = "itscam.dll";


        /* funções */
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int criarConexaoItscam300(char[] ip);
        /// <summary>
        /// Sends only the int and returns an int untouched. criarConexaoItscam300, declared just
        /// before, has no id. It sends its char[] as a copied ANSI array with no terminator
        /// appended, so any terminator the native side relies on must already be inside the array.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int fecharConexaoItscam300(int id);

        /// <summary>
        /// From here to leIntervaloTriggersPeriodicos, most declarations have one shape: one 32-bit
        /// int in and one 32-bit int out. Both are blittable, so nothing is copied or converted. A
        /// C# int is always 32 bits, matching a C int on Windows. Nothing on the managed side
        /// checks ranges, so whatever the native function returns reaches callers as is.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leRealceBorda(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leVersaoFirmware(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leHdr(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leTipoShutter(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leShutterFixo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leShutterMaximo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leTipoGanho(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGanhoFixo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGanhoMaximo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leModoTeste(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leNivelDesejado(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorNivel(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorGanho(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorShutter(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leSituacaoDayNight(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leFormatoFotoIO(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leQualidadeFotoIO(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lePesos(int id, int[] pesos);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorEntrada(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leRotacao(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leAutoIris(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leModoDayNight(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leModoOCR(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leRevisaoFirmware(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leTipoFlash(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leTrigger(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leTipoSaida(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorSaida(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leDelay(int id);
        /// <summary>
        /// CharSet.Ansi only affects string and character parameters. This declaration has none, so
        /// it marshals exactly like its int-only neighbours.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leStatus(int id);
        /// <summary>
        /// A StringBuilder is passed as a writable unmanaged buffer sized from its Capacity. After
        /// the call, the ANSI text found there, up to the first null, is converted back into the
        /// builder. Here CharSet is left at its default, which is Ansi. The buffer size is not sent
        /// to the native side, so the caller must create the builder with enough Capacity for
        /// everything written.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leIp(int id, StringBuilder ip);
        /// <summary>
        /// mascara uses the same StringBuilder marshaling as leIp. A builder made with new
        /// StringBuilder() starts at a capacity of 16 characters, so set the Capacity explicitly
        /// before the call if more may be written.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leMascaraRede(int id, StringBuilder mascara);
        /// <summary>
        /// gateway is marshaled like ip in leIp, as a capacity-sized buffer read back up to the
        /// first null.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGateway(int id, StringBuilder gateway);
        /// <summary>
        /// mac follows the same StringBuilder rules. The caller's Capacity is the only limit on the
        /// buffer the native side receives.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leMac(int id, StringBuilder mac);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lePorcentagemSegundoDisparo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leNumeroFotos(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leNumeroFotosIO(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leSaturacao(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leBrilho(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leContraste(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGamma(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leSombra(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leModelo(int id);
        /// <summary>
        /// bb is pinned and passed as a bare pointer like pesos in lePesos, so the caller decides
        /// its length and sees native writes in place.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leBalancoBranco(int id, int[] bb);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leFotoColorida(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGanhoAlternativo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorGanhoAlternativo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGammaAlternativo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorGammaAlternativo(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leBalancoBrancoAlternativo(int id);
        /// <summary>
        /// bb here, and in leBalancoBrancoAtual just below, is a pinned int[] passed without a
        /// length, exactly as in leBalancoBranco.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leValorBalancoBrancoAlternativo(int id, int[] bb);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leBalancoBrancoAtual(int id, int[] bb);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leDelayCapturaDay(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leDelayCapturaNight(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lePosicaoZoom(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lePosicaoFoco(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leDataAtual(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leHoraAtual(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGanhoSegundaFotoLuzVisivel(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leGanhoSegundaFotoLuzInfravermelha(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leTempoEntreTriggers(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int leIntervaloTriggersPeriodicos(int id);

        /// <summary>
        /// From here to setaIntervaloTriggersPeriodicos, most declarations send the id and one int
        /// by value. Only the int result flows back, so the managed side learns nothing else about
        /// what the native side did with the value. No range or unit checks happen before the call.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaNivelDesejado(int id, int nivel);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaRotacao(int id, int rotacao180);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaValorSaida(int id, int saida);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaHdr(int id, int hdr);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaDelay(int id, int delay);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaShutterFixo(int id, int shutter);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaShutterMaximo(int id, int shutter);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGanhoFixo(int id, int ganho);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGanhoMaximo(int id, int ganho);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaQualidadeFotoIO(int id, int qualidade);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaFlash(int id, int flash);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaTrigger(int id, int trigger);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaTipoSaida(int id, int saida);
        /// <summary>
        /// ip is a char[] with CharSet.Ansi, so it is not blittable. The marshaler copies each
        /// UTF-16 char into a temporary ANSI buffer, passes that buffer, and frees it afterwards.
        /// The copy goes in only, so native writes never reach the caller's array. Exactly
        /// ip.Length characters are copied and no null is added, so "abc\0".ToCharArray() sends
        /// four bytes and "abc".ToCharArray() only three.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaIp(int id, char[] ip);
        /// <summary>
        /// mascara is copied in as ANSI exactly like ip in setaIp: in only, with exactly
        /// mascara.Length characters and no terminator added.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaMascaraRede(int id, char[] mascara);
        /// <summary>
        /// gateway follows the same in-only ANSI char[] copy as setaIp.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGateway(int id, char[] gateway);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaTipoShutter(int id, int tipo);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaTipoGanho(int id, int automatico);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaModoTeste(int id, int teste);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaFormatoFotoIO(int id, int formato);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaLenteAutoIris(int id, int autoiris);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaModoOCR(int id, int ocr);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaModoDayNight(int id, int daynight);
        /// <summary>
        /// pesos goes out the same way lePesos passes it: pinned, pointer only, no length. The
        /// native side reads however many ints it uses from the caller's array.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaPesos(int id, int[] pesos);
        /// <summary>
        /// pixels is a pinned int[] sent as a bare pointer. Its length is not passed, so the
        /// caller's array must cover everything the native side reads.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaDeadPixels(int id, int[] pixels);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaPadrao(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int reinicializaItscam(int id);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaNumeroFotos(int id, int num);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaPorcentagemSegundoDisparo(int id, int porcentagem);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaNumeroFotosIO(int id, int num);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaSaturacao(int id, int saturacao);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaBrilho(int id, int brilho);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaContraste(int id, int contraste);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGamma(int id, int gamma);
        /// <summary>
        /// bb is pinned and passed without a length, matching how leBalancoBranco passes its array.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaBalancoBranco(int id, int[] bb);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaRealceBorda(int id, int borda);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaFotoColorida(int id, int cor);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGanhoAlternativo(int id, int tipo);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaValorGanhoAlternativo(int id, int ganho);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGammaAlternativo(int id, int tipo);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaValorGammaAlternativo(int id, int gamma);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaBalancoBrancoAlternativo(int id, int tipo);
        /// <summary>
        /// bb is pinned and passed without a length, matching leValorBalancoBrancoAlternativo.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaValorBalancoBrancoAlternativo(int id, int[] bb);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaFoco(int id, int foco);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaSombra(int id, int sombra);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaZoom(int id, int zoom);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaTimeoutIO(int id, int sec);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaDelayCapturaDay(int id, int delay);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaDelayCapturaNight(int id, int delay);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaPosicaoZoom(int id, int zoom);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaPosicaoFoco(int id, int foco);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaFocoDayNight(int id, int daynight);
        /// <summary>
        /// mac is a char[] copied in as ANSI like ip in setaIp, with no terminator appended and no
        /// copy back.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaMac(int id, char[] mac);
        /// <summary>
        /// data is sent as a plain int by value. This file neither packs nor checks it, so its
        /// layout is set by the caller and the native side.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaDataAtual(int id, int data);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaHoraAtual(int id, int hora);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGanhoSegundaFotoLuzVisivel(int id, int ganho);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaGanhoSegundaFotoLuzInfravermelha(int id, int ganho);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaTempoEntreTriggers(int id, int tempo);
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int setaIntervaloTriggersPeriodicos(int id, int tempo);

        /// <summary>
        /// buf is a byte[], so it is pinned and any bytes the native side writes land directly in
        /// the caller's array. Only a pointer is passed, not buf.Length, so the caller must
        /// allocate buf large enough for whatever the native side produces. formato and qualidade
        /// go by value and are not checked here.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaFoto(int id, byte[] buf, int formato, int qualidade);
        /// <summary>
        /// buf follows the same rules as in requisitaFoto: pinned, written in place, and sized only
        /// by the caller.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaQuadroVideo(int id, byte[] buf, int formato, int qualidade);
        /// <summary>
        /// Here buf is a byte[], pinned and written in place like the buffer of requisitaFoto.
        /// The sizes come back through tamanho, which is pinned and written in place, so it must
        /// have at least nfotos elements.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaMultiplasFotos(int id, byte[] buf, int nfotos, int[] tamanho, int formato, int qualidade);
        /// <summary>
        /// No buffer is passed; nfotos, formato and qualidade all go by value, so only the int
        /// result comes back from this call.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaMultiplasFotosSemEspera(int id, int nfotos, int formato, int qualidade);
        /// <summary>
        /// Both buf and tempo come back from the native side. tempo is an int[] and is written in
        /// place. buf is a byte[] and follows the same marshaling as in requisitaMultiplasFotos.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaFotoId(int id, int slot, int idFoto, byte[] buf, int[] tempo);
        /// <summary>
        /// Like requisitaMultiplasFotosSemEspera, this sends only values and receives only the int
        /// result.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaMultiplasFotosIOSemEspera(int id, int nfotos, int formato, int qualidade);
        /// <summary>
        /// arquivo is copied in as an ANSI char array exactly as in setaIp, with no terminator
        /// appended.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarFoto(int id, char[] arquivo, int formato, int qualidade);
        /// <summary>
        /// Each element of filename is converted to its own null-terminated ANSI copy. The native
        /// side receives an array of pointers to those copies, which are freed after the call.
        /// tamFotos is pinned, so native writes are visible to the caller. nFotos goes by value and
        /// is the only count the native side receives for both arrays.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarMultiplasFotos(int id, string[] filename, int nFotos, int[] tamFotos, int formato, int qualidade);
        /// <summary>
        /// foto follows requisitaFoto's buffer rules: pinned, written in place, with no length
        /// passed.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaFotoIO(int id, byte[] foto, int formato, int qualidade);
        /// <summary>
        /// Each IntPtr is passed unchanged as a raw pointer. The caller must allocate the memory
        /// behind every entry and keep it valid until the call returns, and the marshaler frees
        /// none of it. tamFotos is an int[], pinned and written in place, so it must have at least
        /// nFotos elements.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaMultiplasFotosIO(int id, IntPtr[] foto, int nFotos, int[] tamFotos, int formato, int qualidade);
        /// <summary>
        /// arquivo is copied in as ANSI with no terminator added, as in salvarFoto.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarFotoIO(int id, char[] arquivo, int formato, int qualidade);
        /// <summary>
        /// Marshals like salvarMultiplasFotos: filename becomes temporary ANSI copies, and tamFotos
        /// is pinned, with nFotos as the only count.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarMultiplasFotosIO(int id, string[] filename, int nFotos, int[] tamFotos, int formato, int qualidade);
        /// <summary>
        /// diretorio is a char[] copied in as ANSI with no terminator added, the same as arquivo in
        /// salvarFoto.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarFotoOcr(int id, char[] diretorio, int qualidade);
        /// <summary>
        /// diretorio is copied in as an ANSI char array, as in salvarFotoOcr.
        /// </summary>
        [DllImport(_dllLocation, CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarFotoOcrIO(int id, char[] diretorio, int qualidade);
        /// <summary>
        /// firmware is pinned and passed as a pointer, so tamanho is the only size the native side
        /// sees. A tamanho larger than firmware.Length would send the native side past the end of
        /// the pinned array.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int atualizarFirmware(int id, byte[] firmware, int tamanho);
        /// <summary>
        /// Same as atualizarFirmware for firmware and tamanho, plus senha sent as an int by value.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int atualizarFirmwareSenha(int id, byte[] firmware, int tamanho, int senha);
        /// <summary>
        /// buf is pinned and sent without its length, and placa is a StringBuilder whose Capacity
        /// bounds the text written back. The caller must size both before the call.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ocrJPEG(int id, byte[] buf, StringBuilder placa);
        /// <summary>
        /// Unlike the char[] paths, diretorio is a string. With the default Ansi charset it is
        /// copied into a null-terminated ANSI buffer, so no manual terminator is needed. The copy
        /// is in only.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarMultiplasFotosOcr(int id, string diretorio, int nFotos, int qualidade);
        /// <summary>
        /// diretorio is marshaled as a null-terminated ANSI string, as in salvarMultiplasFotosOcr.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarMultiplasFotosOcrIO(int id, string diretorio, int nFotos, int qualidade);
        /// <summary>
        /// Overload of the declaration above that sends only the id. C# overload resolution picks
        /// between the two by argument list, and both bind to the export named
        /// salvarMultiplasFotosOcrIO.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarMultiplasFotosOcrIO(int id);
        /// <summary>
        /// buf is pinned and written in place without a length, as in requisitaFoto.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int requisitaFotoTriggerContinuo(int id, byte[] buf, int formato, int qualidade);
        /// <summary>
        /// No CharSet is given, but the C# DllImport default marshals char[] as ANSI, so arquivo is
        /// copied in exactly as in salvarFoto.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarFotoTriggerContinuo(int id, char[] arquivo, int formato, int qualidade);
        /// <summary>
        /// diretorio is a string marshaled as a null-terminated ANSI copy, in only, like in
        /// salvarMultiplasFotosOcr.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int salvarFotoOcrTriggerContinuo(int id, string diretorio, int qualidade);
        /// <summary>
        /// The only declaration with no id and no result. lista is a pinned byte[] passed as a bare
        /// pointer, so tamanhoLista is the only size the native side receives and must not exceed
        /// lista.Length.
        /// </summary>
        [DllImport(_dllLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern void broadcast(byte[] lista, int tamanhoLista);
    }
}
