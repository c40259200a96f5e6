/*
 * Drives a single camera through the ItsCamDLL calls: it lists cameras found by a broadcast, opens
 * one connection whose handle is kept in id, then reads and writes camera settings and fetches
 * still images or video frames. Camera settings are mirrored in radio buttons and text boxes, and
 * each radio change is sent straight back to the camera. Video runs on two background threads:
 * capturaVideo fetches frames and counts them in fpsCount, and contaFPS publishes and resets that
 * count once per second. Both loops stop when their toKill flags are set, and every stop path
 * joins them before closing the connection.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using QuareVan.Properties;

namespace QuareVan
{
    public partial class Principal : Form
    {
        //private constants
        private const int IMAGE_JPEG_SIZE = 2097152;
        /// <summary>
        /// Every image buffer uses this size, for JPEG as well as BMP requests.
        /// </summary>
        private const int IMAGE_BITMAP_SIZE = 2457666;
        /// <summary>
        /// Format codes passed to requisitaFoto and requisitaQuadroVideo.
        /// </summary>
        private const int FORMAT_JPEG = 1;
        private const int FORMAT_BMP = 0;

        //private variables
        private int id;
        /// <summary>
        /// Connection handle from criarConexaoItscam300; it is negative when connecting failed and
        /// is passed to every later DLL call.
        /// </summary>
        private bool toKillVideo = false;
        /// <summary>
        /// Polled by the capture loop and by its queued picture updates; setting it ends capture
        /// after the current frame.
        /// </summary>
        private bool toKillFps = false;
        /// <summary>
        /// Frames fetched since contaFPS last published; both threads touch it only while holding
        /// fpsMutex.
        /// </summary>
        private int fpsCount = 0;
        private Mutex fpsMutex = new Mutex(false);
        private Thread vThread;
        /// <summary>
        /// Both threads stay null until the first video capture, so OnFormClosing checks them
        /// before joining.
        /// </summary>
        private Thread fpsCounter;

        //Construtor
     public Principal()
        {
            InitializeComponent();
            this.Icon = Resources.pumalogo;
        }
		
   
        //Eventos
        private void bListarCameras_Click(object sender, EventArgs e)
        {
            lbListaCameras.Items.Clear();
            bListarCameras.Enabled = false;
            // The buffer starts zeroed, so a first byte still '\0' after the broadcast means no
            // camera replied.
            byte[] str = new byte[500];

            //Broadcast pelas cameras da rede local
            ItsCamDLL.broadcast(str, str.Length);

            //Decodificacao da string IP de resposta das cameras:
            string strTemp = Encoding.UTF8.GetString(str);
            if (strTemp[0] != '\0')      // Se o primeiro elemento é vazio então não chegou nenhuma resposta de broadcast
            {
                string[] cameras = strTemp.Substring(0, strTemp.LastIndexOf(";")).Split(";".ToCharArray());
                foreach (string item in cameras)
                {
                    //Add na list component
                    lbListaCameras.Items.Add(item);
                }
            }
            bListarCameras.Enabled = true;
        }

        private void lbListaCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text of a ListBox is the selected item, so choosing a camera fills the IP box and,
            // through tbIP_TextChanged, decides whether Conectar is enabled.
            tbIP.Text = lbListaCameras.Text;
        }


        private void tbIP_TextChanged(object sender, EventArgs e)
        {
            if (tbIP.Text.Length >= 7)
                bConectar.Enabled = checkIp(tbIP.Text);
            else
                bConectar.Enabled = false;
        }

        private void bConectar_Click(object sender, EventArgs e)
        {
            // The button text holds the connection state: "Conectar" means not connected;
            // otherwise the text of bVideo tells whether video is running.
            if (bConectar.Text == "Conectar")
            {
                tbIP.Enabled = false;
                lbListaCameras.Enabled = false;
                bListarCameras.Enabled = false;
                // Disabled while connecting so a second click cannot start another connection.
                bConectar.Enabled = false;
                bConectar.Text = "Desconectar";
                pbFoto.Image = null;

                String ip = tbIP.Text;

                //Estabelecendo conexão
                id = ItsCamDLL.criarConexaoItscam300((ip + "\0").ToCharArray());
				
                // No caso de insucesso à tentativa de conexão
                if (id < 0)
                {
                    MessageBox.Show("Não foi possível conectar!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbIP.Enabled = true;
                    lbListaCameras.Enabled = true;
                    bListarCameras.Enabled = true;
                    bConectar.Enabled = true;
                    bConectar.Text = "Conectar";

                }
                else
                {
                    bConectar.Enabled = true;
                    gbConfiguracoes.Visible = true;
                    gbImagemVideo.Visible = true;
                    // Filling the radio buttons here raises their CheckedChanged handlers, which
                    // send the values just read back to the camera.
                    refreshCamConfig();
                }
            }
            else if (bVideo.Text == "Capturar Vídeo")  // Se conexão se encontra ativa e a captura de vídeo encontra-se desabilitada
            {
                //Desconectar
                toKillVideo = true;
                // Capture is not running in this branch, so nothing is joined before closing.
                toKillFps = true;
                //Fechando conexão
                if (ItsCamDLL.fecharConexaoItscam300(id) != 1)
                    MessageBox.Show("Não foi possível desconectar!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //Liberando a GUI para uma nova conexão
                tbIP.Enabled = true;
                lbListaCameras.Enabled = true;
                bListarCameras.Enabled = true;
                bConectar.Enabled = true;
                bConectar.Text = "Conectar";
                gbConfiguracoes.Visible = false;
                gbImagemVideo.Visible = false;
            }
            else                                        //Se conexão se encontra ativa e a captura de vídeo encontra-se ativa
            {
                DialogResult d = MessageBox.Show("A captura de vídeo deve ser suspensa antes de desconectar. Deseja parar a captura de vídeo e desconectar?", "Desconectar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    toKillVideo = true;
                    toKillFps = true;
                    // The loops check their flags only between iterations. Both are joined so
                    // they have stopped before the connection they use is closed.
                    vThread.Join();
                    fpsCounter.Join();
                    //Fechando conexão
                    if (ItsCamDLL.fecharConexaoItscam300(id) != 1)
                        MessageBox.Show("Não foi possível desconectar!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
					
                    tbIP.Enabled = true;
                    lbListaCameras.Enabled = true;
                    bListarCameras.Enabled = true;
                    bConectar.Enabled = true;
                    bConectar.Text = "Conectar";
                    gbConfiguracoes.Visible = false;
                    gbImagemVideo.Visible = false;


                    // Puts the video button back in its idle state so the next connection starts
                    // with capture off.
                    bVideo.Text = "Capturar Vídeo";
                    bFoto.Enabled = true;
                }
            }
        }

        private void bFoto_Click(object sender, EventArgs e)
        {
            // Sized for a bitmap, the larger format, so it also holds any JPEG.
            byte[] Imagem = new byte[IMAGE_BITMAP_SIZE];
            //Definindo formato da imagem
            int format;
            int quality;
            if (rbBmp.Checked == true)
            {
                format = FORMAT_BMP;
                // Quality is sent only for JPEG, so BMP passes 0.
                quality = 0;
            }
            else
            {
                format = FORMAT_JPEG;
                // The mask "990" accepts up to three digits; the parsed value is sent as it is,
                // and parsing fails on empty text.
                if (!int.TryParse(mtbQualidadeJpeg.Text, out quality))
                {
                    MessageBox.Show("Qualidade do JPEG inválida.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Requisitando uma foto
            int status = ItsCamDLL.requisitaFoto(id, Imagem, format, quality);

            if (status < 0)
            {
                MessageBox.Show("Não foi possível requisitar uma imagem.", "Erro ao requisitar imagem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The decoder reads the image from the start of the buffer, whatever zero bytes follow
            // it.
            pbFoto.Image = Image.FromStream(new MemoryStream(Imagem));
        }


        private void bVideo_Click(object sender, EventArgs e)
        {
            //Verificando se o trigger está configurado corretamente para captura de vídeo
            int trigger = ItsCamDLL.leTrigger(id);
            // Codes 5 to 8 are the trigger modes named in the warning; the warning is shown only
            // when starting capture, not when stopping.
            if ((trigger == 5 || trigger == 6 || trigger == 7 || trigger == 8) &&
                bVideo.Text == "Capturar Vídeo")
                if (MessageBox.Show("Com o trigger configurado para aproximação, afastamento ou contínuo o desempenho da captura de vídeo será muito baixo. Deseja continuar?",
                                    "Captura de Vídeo",
                                    MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

            // Captura de video desativada
            if (bVideo.Text == "Capturar Vídeo")
            {
                bFoto.Enabled = false;//desabilita fotos
                bVideo.Text = "Parar Captura";

                toKillVideo = false;
                toKillFps = false;
                // Flags and counter are reset before the threads start, so a run that follows a
                // stop does not end at once or report old counts.
                fpsCount = 0;

                vThread    = new Thread(new ThreadStart(capturaVideo));
                fpsCounter = new Thread(new ThreadStart(contaFPS));

                vThread.IsBackground    = true;
                // Background threads do not keep the process alive if the form goes away.
                fpsCounter.IsBackground = true;

                vThread.Start();
                fpsCounter.Start();
            }
            else                          // Captura de video ativada
            {
                toKillVideo = true;
                toKillFps   = true; 
                // Joined on the UI thread so both loops have ended before the picture and the
                // label are cleared below.
                vThread.Join();           // Aguarda ambas threads se encerrarem
                fpsCounter.Join();

                // Queued label updates check toKillFps, so this blank text is not overwritten by a
                // late FPS value.
                lFps.Text = "";
                pbFoto.Image = null;      // Limpa o picture box
                bFoto.Enabled = true;     // Habilita captura de foto
                bVideo.Text = "Capturar Vídeo";
            }
        }

        private void bAtualizar_Click(object sender, EventArgs e)
        {
            refreshCamConfig();
        }

        private void bSalvarRede_Click(object sender, EventArgs e)
        {
            //Pegando valores na GUI e checando seus valores
            String ip = tbIpAtual.Text;
            String mascara = tbMascaraRede.Text;
            String gateway = tbGateway.Text;

            // The network is written only when all three fields pass checkIp; No or Cancel in the
            // dialog that follows change nothing.
            if (checkIp(ip) && checkIp(mascara) && checkIp(gateway))
            {
                DialogResult d = MessageBox.Show("Deseja realmente alterar as configurações de rede para:\n" + "IP: " + ip + "\nMáscara: " + mascara + "\nGateway: " + gateway + " ?", "Alteração de configurações de rede", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (d == DialogResult.Yes)
                {
                    // The || chain stops at the first call that does not return 1; the later
                    // fields are then not sent, and refreshCamConfig reloads what the camera
                    // holds.
                    if (ItsCamDLL.setaIp(id, (ip + "\0").ToCharArray()) != 1 ||
                        ItsCamDLL.setaMascaraRede(id, (mascara + "\0").ToCharArray()) != 1 ||
                        ItsCamDLL.setaGateway(id, (gateway + "\0").ToCharArray()) != 1){
                        MessageBox.Show("Não foi possível alterar a configuração de rede.", "Erro ao alterar configuração", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        refreshCamConfig();
                    }
                    else
                        MessageBox.Show("As configurações de rede somente serão alteradas após a câmera ser reiniciada!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                MessageBox.Show("Configuração de rede inválida.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Only the "Sem" button is wired, but selecting "Com" unchecks it, so any change in the
        /// group reaches this handler.
        /// </summary>
        private void rbSemAutoiris_CheckedChanged(object sender, EventArgs e)
        {
            int mode;
            if (rbSemAutoiris.Checked == true)
                mode = 0;
            else
                mode = 1;

            if (ItsCamDLL.setaLenteAutoIris(id, mode) != 1)
            {
                MessageBox.Show("Não foi possível alterar a configuração da autoíris.", "Erro ao alterar configuração", MessageBoxButtons.OK, MessageBoxIcon.Information);
                refreshCamConfig();
            }
        }

        /// <summary>
        /// Shared by the Automático and Day buttons; choosing Night unchecks one of them, so Night
        /// also gets here. Modes: 0 automatic, 1 day, 2 night, matching refreshCamConfig.
        /// </summary>
        private void rbDayNightAutomatico_CheckedChanged(object sender, EventArgs e)
        {
            int mode;
            if (rbDayNightAutomatico.Checked == true)
                mode = 0;
            else
            {
                if (rbDay.Checked == true)
                    mode = 1;
                else
                    mode = 2;
            }

            // On failure the controls are reloaded from the camera so they match its real setting.
            if (ItsCamDLL.setaModoDayNight(id, mode) != 1)
            {
                MessageBox.Show("Não foi possível alterar o modo day/night.", "Erro ao alterar configuração", MessageBoxButtons.OK, MessageBoxIcon.Information);
                refreshCamConfig();
            }
        }

        /// <summary>
        /// Wired only on "Sem Rotação"; selecting 180° unchecks it and raises this too. 0 is no
        /// rotation, 1 is 180°.
        /// </summary>
        private void rbSemRotacao_CheckedChanged(object sender, EventArgs e)
        {
            int mode;
            if (rbSemRotacao.Checked == true)
                mode = 0;
            else
                mode = 1;

            if (ItsCamDLL.setaRotacao(id, mode) != 1)
            {
                MessageBox.Show("Não foi possível alterar a rotação da imagem.", "Erro ao alterar configuração", MessageBoxButtons.OK, MessageBoxIcon.Information);
                refreshCamConfig();
            }
        }

        //Metodos auxiliares
        private void capturaVideo()
        {
            // The flag is checked once per pass, so a stop takes effect only after the current
            // request returns.
            while (toKillVideo != true)
            {
                byte[] Imagem = new byte[IMAGE_BITMAP_SIZE];
                //Definindo formato da imagem
                int format;
                int quality;
                if (rbBmp.Checked == true)
                {
                    format = FORMAT_BMP;
                    quality = 0;
                }
                else
                {
                    format = FORMAT_JPEG;
                    if (!int.TryParse(mtbQualidadeJpeg.Text, out quality))
                    {
                        MessageBox.Show("Qualidade do JPEG inválida.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Leaving the loop ends the thread; the FPS thread keeps running until it
                        // is stopped.
                        break;
                    }
                }
                //Requisitando uma foto
                int status = ItsCamDLL.requisitaQuadroVideo(id, Imagem, format, quality);
                if (status < 0)
                {
                    MessageBox.Show("Não foi possível requisitar uma imagem.", "Erro ao requisitar imagem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                // Decoded here on the worker thread so the UI thread only swaps the image.
                Image img = Image.FromStream(new MemoryStream(Imagem));
                fpsMutex.WaitOne();
                // Guarded so a reset by contaFPS between reading and writing the count is not
                // lost.
                fpsCount++;
                fpsMutex.ReleaseMutex();

                // The picture box belongs to the UI thread, so the frame is set there, unless
                // capture stopped meanwhile. The frame it replaces is disposed.
                pbFoto.BeginInvoke(new MethodInvoker(delegate
                {
                    // A frame queued before a stop is dropped, so the cleared picture box stays
                    // empty.
                    if (toKillVideo)
                        return;
                    // The previous frame is disposed only after it is replaced, so the picture box
                    // never shows a disposed image.
                    Image anterior = pbFoto.Image;
                    pbFoto.Image = img;
                    if (anterior != null)
                        anterior.Dispose();
                }));
            }
        }

        private void contaFPS()
        {
            // Starts at 0, so when capture starts within second 0 the first count is published one
            // second later.
            int ultimoSegundo = 0;
            while (!toKillFps)
            {
                // Polls the clock in a tight loop and publishes when the seconds value changes,
                // e.g. 12 frames between 41 s and 42 s shows "FPS: 12".
                if (ultimoSegundo != DateTime.Now.Second && !toKillFps)
                {
                    // The read and the reset happen under one lock, so frames counted in between
                    // go into the next second.
                    fpsMutex.WaitOne();
                    string fps = "FPS: " + fpsCount.ToString();
                    lFps.BeginInvoke(new MethodInvoker(delegate { if (!toKillFps) lFps.Text = fps; }));
                    fpsCount = 0;
                    fpsMutex.ReleaseMutex();
                    ultimoSegundo = DateTime.Now.Second;
                }
            }
        }

        private void refreshCamConfig()
        {
            int version, revision, autoiris, dayNight, rotacao;
            // Buffers the DLL writes text into; 17 fits a dotted address of up to 15 characters
            // plus a terminator.
            StringBuilder mac = new StringBuilder(20);
            StringBuilder ip = new StringBuilder(17);
            StringBuilder mascara = new StringBuilder(17);
            StringBuilder gateway = new StringBuilder(17);



            version   = ItsCamDLL.leVersaoFirmware(id);
            revision  = ItsCamDLL.leRevisaoFirmware(id);
            autoiris  = ItsCamDLL.leAutoIris(id);
            dayNight  = ItsCamDLL.leModoDayNight(id);
            rotacao   = ItsCamDLL.leRotacao(id);
            ItsCamDLL.leMac(id, mac);
            ItsCamDLL.leIp(id, ip);
            ItsCamDLL.leMascaraRede(id, mascara);
            ItsCamDLL.leGateway(id, gateway);

            lVersao.Text   = "Versão: "  + version.ToString();
            lRevisao.Text  = "Revisão: " + revision.ToString();

            // Values outside the known codes leave the radio buttons unchanged and only show a
            // message.
            if (autoiris == 0)
                rbSemAutoiris.Checked = true;
            else if (autoiris == 1)
                rbComAutoiris.Checked = true;
            else
                MessageBox.Show("Não foi possível ler a configuração da autoíris", "Erro na leitura", MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (dayNight == 0)
                rbDayNightAutomatico.Checked = true;
            else if (dayNight == 1)
                rbDay.Checked = true;
            else if (dayNight == 2)
                rbNight.Checked = true;
            else
                MessageBox.Show("Não foi possível ler a configuração do modo day/night", "Erro na leitura", MessageBoxButtons.OK, MessageBoxIcon.Information);

            if (rotacao == 0)
                rbSemRotacao.Checked = true;
            else if (rotacao == 1)
                rb180.Checked = true;
            else
                MessageBox.Show("Não foi possível ler a configuração da rotação da imagem", "Erro na leitura", MessageBoxButtons.OK, MessageBoxIcon.Information);


            lMac.Text = "MAC: " + mac.ToString();
            // The network boxes are filled only when all three values read are valid addresses;
            // otherwise they keep their previous text.
            if (checkIp(ip.ToString()) == true && checkIp(mascara.ToString()) == true && checkIp(gateway.ToString()) == true)
            {
                tbIpAtual.Text = ip.ToString();
                tbMascaraRede.Text = mascara.ToString();
                tbGateway.Text = gateway.ToString();
            }
            else
                MessageBox.Show("Não foi possível ler a configurações de rede", "Erro na leitura", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private bool checkIp(string ip)
        {
            string pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex check = new Regex(pattern);
            return check.IsMatch(ip);
        }

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Se a thread de aquisição de imagem estiver ativa, esta deve ser termindada
			// antes de fechar a conexão e a interface grafica.
			toKillVideo = true;
			toKillFps = true;
			// Joins wait for the loops to leave before the connection they use is closed.
			if (vThread != null) vThread.Join();
			if (fpsCounter != null) fpsCounter.Join();

      ItsCamDLL.fecharConexaoItscam300(id);
		}
    }
}
