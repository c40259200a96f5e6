/*
 * These xUnit tests drive the Principal form through its private controls, read by name with
 * reflection. They click buttons, fill text boxes and check radio buttons, then check both the
 * form's controls and what the camera holds, read back over the same connection id with ItsCamDLL
 * calls. xUnit builds a fresh instance for each test: the constructor resets ITSCAM_TRIGGER,
 * starts the box-closing timer and shows the form, and Dispose closes it. Tests run one at a time
 * because they share Application.OpenForms, the process-wide environment and the camera
 * connections.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuareVan.Tests
{
    /// <summary>
    /// Each test drives the main form as Program creates it, against the camera stand-in in
    /// stubs/itscam. A timer closes each message box with the answer set in resposta and keeps its
    /// caption in caixas.
    /// </summary>
    public class PrincipalTests : IDisposable
    {
        private readonly Principal form = new Principal();
        private readonly List<string> caixas = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also while a modal box runs its own
        /// message loop, so it can close a box that a blocked PerformClick is waiting on.
        /// </summary>
        private readonly Timer fechaCaixas = new Timer { Interval = 100 };
        private DialogResult resposta = DialogResult.OK;

        public PrincipalTests()
        {
            // The environment is process-wide, so a trigger value set by an earlier test would
            // otherwise carry over into the next one.
            Environment.SetEnvironmentVariable("ITSCAM_TRIGGER", null);
            fechaCaixas.Tick += delegate
            {
                // The main form is skipped, and only the first visible other form is handled per
                // tick.
                foreach (Form caixa in Application.OpenForms)
                    if (caixa != form && caixa.Visible)
                    {
                        caixas.Add(caixa.Text);
                        // Setting DialogResult closes a form shown modally and hands resposta back
                        // as the result its opener sees.
                        caixa.DialogResult = resposta;
                        // Because of the break, at most one box closes per tick, so caixas keeps
                        // the captions in the order the boxes appeared.
                        break;
                    }
            };
            fechaCaixas.Start();
            form.Show();
            // Pumping messages once lets the form finish loading, so the Visible and Enabled
            // checks see the form as it stands once shown.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            fechaCaixas.Dispose();
        }

        private T C<T>(string nome)
        {
            // The field is looked up by its exact private name. A wrong name makes GetField return
            // null and throw here, and a wrong T fails the cast.
            return (T)typeof(Principal).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Clica(string botao)
        {
            // PerformClick runs the click handler synchronously; the DoEvents after it flushes any
            // messages the handler queued.
            C<Button>(botao).PerformClick();
            Application.DoEvents();
        }

        private int Conecta(string ip)
        {
            C<TextBox>("tbIP").Text = ip;
            Clica("bConectar");
            // This is the form's own connection id, so later ItsCamDLL calls with it see the same
            // session the form uses.
            return C<int>("id");
        }

        private static string Le(Func<StringBuilder, int> le)
        {
            StringBuilder texto = new StringBuilder(20);
            // The callee fills the buffer and its int return is ignored; the test only compares
            // the text left in it.
            le(texto);
            return texto.ToString();
        }

        private static void Espera(int ms)
        {
            Stopwatch relogio = Stopwatch.StartNew();
            // Waits by pumping messages every 20 ms rather than one long Sleep, so the form's
            // timers and the box-closing timer keep running.
            while (relogio.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void AbreComAListaDeCameras()
        {
            Assert.NotNull(form.Icon);
            Assert.True(C<ListBox>("lbListaCameras").Visible);
            Assert.True(C<Button>("bListarCameras").Enabled);
            Assert.False(C<Button>("bConectar").Enabled);
            Assert.False(C<GroupBox>("gbConfiguracoes").Visible);
            Assert.False(C<GroupBox>("gbImagemVideo").Visible);
        }

        [Fact]
        public void ListaCamerasEEscolheUma()
        {
            ListBox lista = C<ListBox>("lbListaCameras");
            Clica("bListarCameras");
            // Exactly these two addresses are expected, in this order.
            Assert.Equal(new object[] { "127.0.0.1", "127.0.0.2" }, lista.Items.Cast<object>());

            lista.SelectedIndex = 1;
            Assert.Equal("127.0.0.2", C<TextBox>("tbIP").Text);
            Assert.True(C<Button>("bConectar").Enabled);

            C<TextBox>("tbIP").Text = "127.0.0.256";
            Assert.False(C<Button>("bConectar").Enabled);
            C<TextBox>("tbIP").Text = "0.0.0.1";
            Assert.False(C<Button>("bConectar").Enabled);
        }

        [Fact]
        public void ConectaMostraOQueACameraGuardaEDesconecta()
        {
            // The settings are written over a separate connection that is then closed, so the form
            // has to read them back from the camera on connect. Auto-iris 1, day/night 2 and
            // rotation 1 should show as rbComAutoiris, rbNight and rb180.
            int id = ItsCamDLL.criarConexaoItscam300("127.0.0.2\0".ToCharArray());
            ItsCamDLL.setaLenteAutoIris(id, 1);
            ItsCamDLL.setaModoDayNight(id, 2);
            ItsCamDLL.setaRotacao(id, 1);
            ItsCamDLL.setaMascaraRede(id, "255.255.0.0".ToCharArray());
            ItsCamDLL.fecharConexaoItscam300(id);

            id = Conecta("127.0.0.2");
            Assert.True(C<GroupBox>("gbConfiguracoes").Visible);
            Assert.True(C<GroupBox>("gbImagemVideo").Visible);
            Assert.Equal("Desconectar", C<Button>("bConectar").Text);
            Assert.Equal("Versão: " + ItsCamDLL.leVersaoFirmware(id), C<Label>("lVersao").Text);
            Assert.Equal("Revisão: " + ItsCamDLL.leRevisaoFirmware(id), C<Label>("lRevisao").Text);
            Assert.Equal("MAC: " + Le(t => ItsCamDLL.leMac(id, t)), C<Label>("lMac").Text);
            Assert.True(C<RadioButton>("rbComAutoiris").Checked);
            Assert.True(C<RadioButton>("rbNight").Checked);
            Assert.True(C<RadioButton>("rb180").Checked);
            Assert.Equal(Le(t => ItsCamDLL.leIp(id, t)), C<TextBox>("tbIpAtual").Text);
            Assert.Equal("255.255.0.0", C<TextBox>("tbMascaraRede").Text);
            Assert.Equal(Le(t => ItsCamDLL.leGateway(id, t)), C<TextBox>("tbGateway").Text);
            Assert.Empty(caixas);

            Clica("bConectar");
            Assert.False(C<GroupBox>("gbConfiguracoes").Visible);
            Assert.False(C<GroupBox>("gbImagemVideo").Visible);
            Assert.Equal("Conectar", C<Button>("bConectar").Text);
            // Closing the id again must not report 1, which shows the form's disconnect already
            // closed it.
            Assert.NotEqual(1, ItsCamDLL.fecharConexaoItscam300(id));
        }

        [Fact]
        public void EnderecoSemCameraMostraErroEDevolveOFormulario()
        {
            Conecta("127.0.0.9");
            Assert.Equal(new[] { "Erro" }, caixas);
            Assert.Equal("Conectar", C<Button>("bConectar").Text);
            Assert.True(C<TextBox>("tbIP").Enabled);
            Assert.True(C<Button>("bListarCameras").Enabled);
            Assert.False(C<GroupBox>("gbConfiguracoes").Visible);
        }

        [Fact]
        public void AtualizarMostraOQueMudouNaCamera()
        {
            int id = Conecta("127.0.0.1");
            // 1 - r turns 0 into 1 and 1 into 0, so the refresh always has a change to show. For
            // example, a reading of 0 writes 1 and rb180 must end up checked.
            int rotacao = 1 - ItsCamDLL.leRotacao(id);
            ItsCamDLL.setaRotacao(id, rotacao);
            ItsCamDLL.setaGateway(id, "127.0.0.77".ToCharArray());

            Clica("bAtualizar");
            Assert.Equal(rotacao == 1, C<RadioButton>("rb180").Checked);
            Assert.Equal("127.0.0.77", C<TextBox>("tbGateway").Text);
        }

        [Fact]
        public void AutoIrisRotacaoEDayNightChegamACamera()
        {
            int id = Conecta("127.0.0.1");
            // Only checking the radio button is needed here; the value must reach the camera with
            // no button click.
            C<RadioButton>("rbComAutoiris").Checked = true;
            Assert.Equal(1, ItsCamDLL.leAutoIris(id));
            C<RadioButton>("rbSemAutoiris").Checked = true;
            Assert.Equal(0, ItsCamDLL.leAutoIris(id));

            C<RadioButton>("rb180").Checked = true;
            Assert.Equal(1, ItsCamDLL.leRotacao(id));
            C<RadioButton>("rbSemRotacao").Checked = true;
            Assert.Equal(0, ItsCamDLL.leRotacao(id));

            C<RadioButton>("rbDayNightAutomatico").Checked = true;
            Assert.Equal(0, ItsCamDLL.leModoDayNight(id));
            C<RadioButton>("rbDay").Checked = true;
            Assert.Equal(1, ItsCamDLL.leModoDayNight(id));
            C<RadioButton>("rbNight").Checked = true;
            Assert.Equal(2, ItsCamDLL.leModoDayNight(id));
            // Going from rbNight back to rbDay checks that a move in either direction is written.
            // bAtualizar must then read back day.
            C<RadioButton>("rbDay").Checked = true;
            Assert.Equal(1, ItsCamDLL.leModoDayNight(id));

            Clica("bAtualizar");
            Assert.True(C<RadioButton>("rbDay").Checked);
            Assert.Empty(caixas);
        }

        [Fact]
        public void SalvarRedeGuardaNaCameraEEnderecoInvalidoNaoMuda()
        {
            int id = Conecta("127.0.0.2");
            C<TextBox>("tbIpAtual").Text = "127.0.0.50";
            C<TextBox>("tbMascaraRede").Text = "255.255.255.128";
            C<TextBox>("tbGateway").Text = "127.0.0.254";
            // Yes answers both boxes, the confirmation and then the warning, and the three values
            // must then be on the camera.
            resposta = DialogResult.Yes;
            Clica("bSalvarRede");
            Assert.Equal(new[] { "Alteração de configurações de rede", "Atenção" }, caixas);
            Assert.Equal("127.0.0.50", Le(t => ItsCamDLL.leIp(id, t)));
            Assert.Equal("255.255.255.128", Le(t => ItsCamDLL.leMascaraRede(id, t)));
            Assert.Equal("127.0.0.254", Le(t => ItsCamDLL.leGateway(id, t)));

            caixas.Clear();
            C<TextBox>("tbIpAtual").Text = "127.0.0.300";
            Clica("bSalvarRede");
            Assert.Equal(new[] { "Erro" }, caixas);
            Assert.Equal("127.0.0.50", Le(t => ItsCamDLL.leIp(id, t)));
        }

        [Fact]
        public void FotoBmpEJpegEQualidadeForaDaFaixa()
        {
            Conecta("127.0.0.1");
            PictureBox foto = C<PictureBox>("pbFoto");
            C<RadioButton>("rbBmp").Checked = true;
            Clica("bFoto");
            Assert.Equal(ImageFormat.Bmp, foto.Image.RawFormat);
            Assert.Equal(new Size(640, 480), foto.Image.Size);

            C<RadioButton>("rbJpeg").Checked = true;
            C<MaskedTextBox>("mtbQualidadeJpeg").Text = "75";
            Clica("bFoto");
            Assert.Equal(ImageFormat.Jpeg, foto.Image.RawFormat);
            Assert.Equal(new Size(640, 480), foto.Image.Size);
            Assert.Empty(caixas);

            // A quality of 999 fails at the image request, while an empty quality fails earlier
            // with a plain Erro box, so the two cases raise different captions.
            C<MaskedTextBox>("mtbQualidadeJpeg").Text = "999";
            Clica("bFoto");
            Assert.Equal(new[] { "Erro ao requisitar imagem" }, caixas);

            C<MaskedTextBox>("mtbQualidadeJpeg").Text = "";
            Clica("bFoto");
            Assert.Equal(new[] { "Erro ao requisitar imagem", "Erro" }, caixas);
        }

        [Fact]
        public void VideoContaQuadrosEPara()
        {
            Conecta("127.0.0.1");
            Clica("bVideo");
            Assert.Equal("Parar Captura", C<Button>("bVideo").Text);
            Assert.False(C<Button>("bFoto").Enabled);
            // 2.5 seconds gives the FPS label time to update. The pattern needs a positive whole
            // number with no leading zero.
            Espera(2500);
            Assert.Matches("^FPS: [1-9][0-9]*$", C<Label>("lFps").Text);
            Assert.NotNull(C<PictureBox>("pbFoto").Image);

            Clica("bVideo");
            Assert.Equal("", C<Label>("lFps").Text);
            Assert.Null(C<PictureBox>("pbFoto").Image);
            Assert.Equal("Capturar Vídeo", C<Button>("bVideo").Text);
            Assert.True(C<Button>("bFoto").Enabled);
            Assert.Empty(caixas);

            Clica("bVideo");
            // Clearing the quality during capture must raise exactly one Erro box within a second,
            // and the next click must still leave capture stopped.
            C<MaskedTextBox>("mtbQualidadeJpeg").Text = "";
            Espera(1000);
            Assert.Equal(new[] { "Erro" }, caixas);
            Clica("bVideo");
            Assert.Equal("Capturar Vídeo", C<Button>("bVideo").Text);
        }

        [Fact]
        public void TriggerDeAproximacaoAvisaAntesDoVideoEDesconectarPergunta()
        {
            int id = Conecta("127.0.0.1");
            // With this variable set, starting video asks first; answering No must leave capture
            // off.
            Environment.SetEnvironmentVariable("ITSCAM_TRIGGER", "6");
            resposta = DialogResult.No;
            Clica("bVideo");
            Assert.Equal(new[] { "Captura de Vídeo" }, caixas);
            Assert.Equal("Capturar Vídeo", C<Button>("bVideo").Text);

            resposta = DialogResult.Yes;
            Clica("bVideo");
            Assert.Equal("Parar Captura", C<Button>("bVideo").Text);
            Clica("bConectar");
            // The second start asks again and gets Yes, and disconnecting while capturing asks
            // once more. That gives three captions in order.
            Assert.Equal(new[] { "Captura de Vídeo", "Captura de Vídeo", "Desconectar" }, caixas);
            Assert.Equal("Capturar Vídeo", C<Button>("bVideo").Text);
            Assert.Equal("Conectar", C<Button>("bConectar").Text);
            Assert.False(C<GroupBox>("gbImagemVideo").Visible);
            Assert.NotEqual(1, ItsCamDLL.fecharConexaoItscam300(id));
        }

        [Fact]
        public void FecharAJanelaFechaAConexao()
        {
            int id = Conecta("127.0.0.2");
            // The form is closed without using Desconectar, so only its close handling can have
            // closed the connection checked next.
            form.Close();
            Assert.NotEqual(1, ItsCamDLL.fecharConexaoItscam300(id));
        }
    }
}
