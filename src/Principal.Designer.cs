using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuareVan
{
    partial class Principal
    {
        /// <summary>
        /// Required designer variable. 
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
    private void InitializeComponent()
        {
            this.lbListaCameras = new System.Windows.Forms.ListBox();
            this.bConectar = new System.Windows.Forms.Button();
            this.gbConectar = new System.Windows.Forms.GroupBox();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.lIP = new System.Windows.Forms.Label();
            this.bListarCameras = new System.Windows.Forms.Button();
            this.gbConfiguracoes = new System.Windows.Forms.GroupBox();
            this.bAtualizar = new System.Windows.Forms.Button();
            this.lMac = new System.Windows.Forms.Label();
            this.gbRede = new System.Windows.Forms.GroupBox();
            this.bSalvarRede = new System.Windows.Forms.Button();
            this.lGateway = new System.Windows.Forms.Label();
            this.lMascaraRede = new System.Windows.Forms.Label();
            this.lIPatual = new System.Windows.Forms.Label();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.tbMascaraRede = new System.Windows.Forms.TextBox();
            this.tbIpAtual = new System.Windows.Forms.TextBox();
            this.gbRotacao = new System.Windows.Forms.GroupBox();
            this.rb180 = new System.Windows.Forms.RadioButton();
            this.rbSemRotacao = new System.Windows.Forms.RadioButton();
            this.gbDayNight = new System.Windows.Forms.GroupBox();
            this.rbNight = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.rbDayNightAutomatico = new System.Windows.Forms.RadioButton();
            this.gpLenteAutoiris = new System.Windows.Forms.GroupBox();
            this.rbComAutoiris = new System.Windows.Forms.RadioButton();
            this.rbSemAutoiris = new System.Windows.Forms.RadioButton();
            this.lRevisao = new System.Windows.Forms.Label();
            this.lVersao = new System.Windows.Forms.Label();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.gbImagemVideo = new System.Windows.Forms.GroupBox();
            this.mtbQualidadeJpeg = new System.Windows.Forms.MaskedTextBox();
            this.lFps = new System.Windows.Forms.Label();
            this.lQualidadeJpeg = new System.Windows.Forms.Label();
            this.rbJpeg = new System.Windows.Forms.RadioButton();
            this.rbBmp = new System.Windows.Forms.RadioButton();
            this.bVideo = new System.Windows.Forms.Button();
            this.bFoto = new System.Windows.Forms.Button();
            this.gbConectar.SuspendLayout();
            this.gbConfiguracoes.SuspendLayout();
            this.gbRede.SuspendLayout();
            this.gbRotacao.SuspendLayout();
            this.gbDayNight.SuspendLayout();
            this.gpLenteAutoiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            this.gbImagemVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbListaCameras
            // 
            this.lbListaCameras.FormattingEnabled = true;
            this.lbListaCameras.Location = new System.Drawing.Point(6, 19);
            this.lbListaCameras.Name = "lbListaCameras";
            this.lbListaCameras.Size = new System.Drawing.Size(125, 95);
            this.lbListaCameras.Sorted = true;
            this.lbListaCameras.TabIndex = 0;
            this.lbListaCameras.SelectedIndexChanged += new System.EventHandler(this.lbListaCameras_SelectedIndexChanged);
            // 
            // bConectar
            // 
            this.bConectar.Enabled = false;
            this.bConectar.Location = new System.Drawing.Point(140, 58);
            this.bConectar.Name = "bConectar";
            this.bConectar.Size = new System.Drawing.Size(100, 23);
            this.bConectar.TabIndex = 2;
            this.bConectar.Text = "Conectar";
            this.bConectar.UseVisualStyleBackColor = true;
            this.bConectar.Click += new System.EventHandler(this.bConectar_Click);
            // 
            // gbConectar
            // 
            this.gbConectar.Controls.Add(this.tbIP);
            this.gbConectar.Controls.Add(this.lIP);
            this.gbConectar.Controls.Add(this.bListarCameras);
            this.gbConectar.Controls.Add(this.lbListaCameras);
            this.gbConectar.Controls.Add(this.bConectar);
            this.gbConectar.Location = new System.Drawing.Point(12, 12);
            this.gbConectar.Name = "gbConectar";
            this.gbConectar.Size = new System.Drawing.Size(249, 151);
            this.gbConectar.TabIndex = 3;
            this.gbConectar.TabStop = false;
            this.gbConectar.Text = "Câmeras";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(140, 32);
            this.tbIP.MaxLength = 15;
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(100, 20);
            this.tbIP.TabIndex = 5;
            this.tbIP.TextChanged += new System.EventHandler(this.tbIP_TextChanged);
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.Location = new System.Drawing.Point(137, 16);
            this.lIP.Name = "lIP";
            this.lIP.Size = new System.Drawing.Size(70, 13);
            this.lIP.TabIndex = 4;
            this.lIP.Text = "IP da câmera";
            // 
            // bListarCameras
            // 
            this.bListarCameras.Location = new System.Drawing.Point(6, 120);
            this.bListarCameras.Name = "bListarCameras";
            this.bListarCameras.Size = new System.Drawing.Size(125, 23);
            this.bListarCameras.TabIndex = 3;
            this.bListarCameras.Text = "Listar câmeras";
            this.bListarCameras.UseVisualStyleBackColor = true;
            this.bListarCameras.Click += new System.EventHandler(this.bListarCameras_Click);
            // 
            // gbConfiguracoes
            // 
            this.gbConfiguracoes.Controls.Add(this.bAtualizar);
            this.gbConfiguracoes.Controls.Add(this.lMac);
            this.gbConfiguracoes.Controls.Add(this.gbRede);
            this.gbConfiguracoes.Controls.Add(this.gbRotacao);
            this.gbConfiguracoes.Controls.Add(this.gbDayNight);
            this.gbConfiguracoes.Controls.Add(this.gpLenteAutoiris);
            this.gbConfiguracoes.Controls.Add(this.lRevisao);
            this.gbConfiguracoes.Controls.Add(this.lVersao);
            this.gbConfiguracoes.Location = new System.Drawing.Point(267, 12);
            this.gbConfiguracoes.Name = "gbConfiguracoes";
            this.gbConfiguracoes.Size = new System.Drawing.Size(510, 151);
            this.gbConfiguracoes.TabIndex = 4;
            this.gbConfiguracoes.TabStop = false;
            this.gbConfiguracoes.Text = "Configurações atuais";
            this.gbConfiguracoes.Visible = false;
            // 
            // bAtualizar
            // 
            this.bAtualizar.Location = new System.Drawing.Point(250, 16);
            this.bAtualizar.Name = "bAtualizar";
            this.bAtualizar.Size = new System.Drawing.Size(75, 23);
            this.bAtualizar.TabIndex = 18;
            this.bAtualizar.Text = "Atualizar valores";
            this.bAtualizar.UseVisualStyleBackColor = true;
            this.bAtualizar.Click += new System.EventHandler(this.bAtualizar_Click);
            // 
            // lMac
            // 
            this.lMac.AutoSize = true;
            this.lMac.Location = new System.Drawing.Point(22, 19);
            this.lMac.Name = "lMac";
            this.lMac.Size = new System.Drawing.Size(33, 13);
            this.lMac.TabIndex = 17;
            this.lMac.Text = "MAC:";
            // 
            // gbRede
            // 
            this.gbRede.Controls.Add(this.bSalvarRede);
            this.gbRede.Controls.Add(this.lGateway);
            this.gbRede.Controls.Add(this.lMascaraRede);
            this.gbRede.Controls.Add(this.lIPatual);
            this.gbRede.Controls.Add(this.tbGateway);
            this.gbRede.Controls.Add(this.tbMascaraRede);
            this.gbRede.Controls.Add(this.tbIpAtual);
            this.gbRede.Location = new System.Drawing.Point(331, 11);
            this.gbRede.Name = "gbRede";
            this.gbRede.Size = new System.Drawing.Size(173, 132);
            this.gbRede.TabIndex = 16;
            this.gbRede.TabStop = false;
            this.gbRede.Text = "Rede";
            // 
            // bSalvarRede
            // 
            this.bSalvarRede.Location = new System.Drawing.Point(115, 32);
            this.bSalvarRede.Name = "bSalvarRede";
            this.bSalvarRede.Size = new System.Drawing.Size(52, 96);
            this.bSalvarRede.TabIndex = 6;
            this.bSalvarRede.Text = "Salvar";
            this.bSalvarRede.UseVisualStyleBackColor = true;
            this.bSalvarRede.Click += new System.EventHandler(this.bSalvarRede_Click);
            // 
            // lGateway
            // 
            this.lGateway.AutoSize = true;
            this.lGateway.Location = new System.Drawing.Point(6, 94);
            this.lGateway.Name = "lGateway";
            this.lGateway.Size = new System.Drawing.Size(49, 13);
            this.lGateway.TabIndex = 5;
            this.lGateway.Text = "Gateway";
            // 
            // lMascaraRede
            // 
            this.lMascaraRede.AutoSize = true;
            this.lMascaraRede.Location = new System.Drawing.Point(6, 55);
            this.lMascaraRede.Name = "lMascaraRede";
            this.lMascaraRede.Size = new System.Drawing.Size(92, 13);
            this.lMascaraRede.TabIndex = 4;
            this.lMascaraRede.Text = "Máscara de Rede";
            // 
            // lIPatual
            // 
            this.lIPatual.AutoSize = true;
            this.lIPatual.Location = new System.Drawing.Point(6, 16);
            this.lIPatual.Name = "lIPatual";
            this.lIPatual.Size = new System.Drawing.Size(60, 13);
            this.lIPatual.TabIndex = 3;
            this.lIPatual.Text = "Endreço IP";
            // 
            // tbGateway
            // 
            this.tbGateway.Location = new System.Drawing.Point(9, 108);
            this.tbGateway.Name = "tbGateway";
            this.tbGateway.Size = new System.Drawing.Size(100, 20);
            this.tbGateway.TabIndex = 2;
            // 
            // tbMascaraRede
            // 
            this.tbMascaraRede.Location = new System.Drawing.Point(9, 71);
            this.tbMascaraRede.Name = "tbMascaraRede";
            this.tbMascaraRede.Size = new System.Drawing.Size(100, 20);
            this.tbMascaraRede.TabIndex = 1;
            // 
            // tbIpAtual
            // 
            this.tbIpAtual.Location = new System.Drawing.Point(9, 32);
            this.tbIpAtual.Name = "tbIpAtual";
            this.tbIpAtual.Size = new System.Drawing.Size(100, 20);
            this.tbIpAtual.TabIndex = 0;
            // 
            // gbRotacao
            // 
            this.gbRotacao.Controls.Add(this.rb180);
            this.gbRotacao.Controls.Add(this.rbSemRotacao);
            this.gbRotacao.Location = new System.Drawing.Point(228, 77);
            this.gbRotacao.Name = "gbRotacao";
            this.gbRotacao.Size = new System.Drawing.Size(97, 66);
            this.gbRotacao.TabIndex = 15;
            this.gbRotacao.TabStop = false;
            this.gbRotacao.Text = "Rotação";
            // 
            // rb180
            // 
            this.rb180.AutoSize = true;
            this.rb180.Location = new System.Drawing.Point(6, 42);
            this.rb180.Name = "rb180";
            this.rb180.Size = new System.Drawing.Size(47, 17);
            this.rb180.TabIndex = 18;
            this.rb180.TabStop = true;
            this.rb180.Text = "180°";
            this.rb180.UseVisualStyleBackColor = true;
            // 
            // rbSemRotacao
            // 
            this.rbSemRotacao.AutoSize = true;
            this.rbSemRotacao.Location = new System.Drawing.Point(6, 19);
            this.rbSemRotacao.Name = "rbSemRotacao";
            this.rbSemRotacao.Size = new System.Drawing.Size(90, 17);
            this.rbSemRotacao.TabIndex = 17;
            this.rbSemRotacao.TabStop = true;
            this.rbSemRotacao.Text = "Sem Rotação";
            this.rbSemRotacao.UseVisualStyleBackColor = true;
            this.rbSemRotacao.CheckedChanged += new System.EventHandler(this.rbSemRotacao_CheckedChanged);
            // 
            // gbDayNight
            // 
            this.gbDayNight.Controls.Add(this.rbNight);
            this.gbDayNight.Controls.Add(this.rbDay);
            this.gbDayNight.Controls.Add(this.rbDayNightAutomatico);
            this.gbDayNight.Location = new System.Drawing.Point(136, 58);
            this.gbDayNight.Name = "gbDayNight";
            this.gbDayNight.Size = new System.Drawing.Size(85, 85);
            this.gbDayNight.TabIndex = 14;
            this.gbDayNight.TabStop = false;
            this.gbDayNight.Text = "Day/Night";
            // 
            // rbNight
            // 
            this.rbNight.AutoSize = true;
            this.rbNight.Location = new System.Drawing.Point(6, 65);
            this.rbNight.Name = "rbNight";
            this.rbNight.Size = new System.Drawing.Size(50, 17);
            this.rbNight.TabIndex = 18;
            this.rbNight.TabStop = true;
            this.rbNight.Text = "Night";
            this.rbNight.UseVisualStyleBackColor = true;
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Location = new System.Drawing.Point(6, 42);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(44, 17);
            this.rbDay.TabIndex = 3;
            this.rbDay.TabStop = true;
            this.rbDay.Text = "Day";
            this.rbDay.UseVisualStyleBackColor = true;
            this.rbDay.CheckedChanged += new System.EventHandler(this.rbDayNightAutomatico_CheckedChanged);
            // 
            // rbDayNightAutomatico
            // 
            this.rbDayNightAutomatico.AutoSize = true;
            this.rbDayNightAutomatico.Location = new System.Drawing.Point(6, 19);
            this.rbDayNightAutomatico.Name = "rbDayNightAutomatico";
            this.rbDayNightAutomatico.Size = new System.Drawing.Size(78, 17);
            this.rbDayNightAutomatico.TabIndex = 2;
            this.rbDayNightAutomatico.TabStop = true;
            this.rbDayNightAutomatico.Text = "Automático";
            this.rbDayNightAutomatico.UseVisualStyleBackColor = true;
            this.rbDayNightAutomatico.CheckedChanged += new System.EventHandler(this.rbDayNightAutomatico_CheckedChanged);
            // 
            // gpLenteAutoiris
            // 
            this.gpLenteAutoiris.Controls.Add(this.rbComAutoiris);
            this.gpLenteAutoiris.Controls.Add(this.rbSemAutoiris);
            this.gpLenteAutoiris.Location = new System.Drawing.Point(8, 82);
            this.gpLenteAutoiris.Name = "gpLenteAutoiris";
            this.gpLenteAutoiris.Size = new System.Drawing.Size(122, 61);
            this.gpLenteAutoiris.TabIndex = 13;
            this.gpLenteAutoiris.TabStop = false;
            this.gpLenteAutoiris.Text = "Lente Autoíris";
            // 
            // rbComAutoiris
            // 
            this.rbComAutoiris.AutoSize = true;
            this.rbComAutoiris.Location = new System.Drawing.Point(6, 42);
            this.rbComAutoiris.Name = "rbComAutoiris";
            this.rbComAutoiris.Size = new System.Drawing.Size(115, 17);
            this.rbComAutoiris.TabIndex = 1;
            this.rbComAutoiris.TabStop = true;
            this.rbComAutoiris.Text = "Com Lente Autoíris";
            this.rbComAutoiris.UseVisualStyleBackColor = true;
            // 
            // rbSemAutoiris
            // 
            this.rbSemAutoiris.AutoSize = true;
            this.rbSemAutoiris.Location = new System.Drawing.Point(6, 19);
            this.rbSemAutoiris.Name = "rbSemAutoiris";
            this.rbSemAutoiris.Size = new System.Drawing.Size(115, 17);
            this.rbSemAutoiris.TabIndex = 0;
            this.rbSemAutoiris.TabStop = true;
            this.rbSemAutoiris.Text = "Sem Lente Autoíris";
            this.rbSemAutoiris.UseVisualStyleBackColor = true;
            this.rbSemAutoiris.CheckedChanged += new System.EventHandler(this.rbSemAutoiris_CheckedChanged);
            // 
            // lRevisao
            // 
            this.lRevisao.AutoSize = true;
            this.lRevisao.Location = new System.Drawing.Point(6, 59);
            this.lRevisao.Name = "lRevisao";
            this.lRevisao.Size = new System.Drawing.Size(49, 13);
            this.lRevisao.TabIndex = 1;
            this.lRevisao.Text = "Revisão:";
            // 
            // lVersao
            // 
            this.lVersao.AutoSize = true;
            this.lVersao.Location = new System.Drawing.Point(12, 39);
            this.lVersao.Name = "lVersao";
            this.lVersao.Size = new System.Drawing.Size(43, 13);
            this.lVersao.TabIndex = 0;
            this.lVersao.Text = "Versão:";
            // 
            // pbFoto
            // 
            this.pbFoto.Location = new System.Drawing.Point(6, 47);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(753, 395);
            this.pbFoto.TabIndex = 5;
            this.pbFoto.TabStop = false;
            // 
            // gbImagemVideo
            // 
            this.gbImagemVideo.Controls.Add(this.mtbQualidadeJpeg);
            this.gbImagemVideo.Controls.Add(this.lFps);
            this.gbImagemVideo.Controls.Add(this.lQualidadeJpeg);
            this.gbImagemVideo.Controls.Add(this.rbJpeg);
            this.gbImagemVideo.Controls.Add(this.rbBmp);
            this.gbImagemVideo.Controls.Add(this.bVideo);
            this.gbImagemVideo.Controls.Add(this.bFoto);
            this.gbImagemVideo.Controls.Add(this.pbFoto);
            this.gbImagemVideo.Location = new System.Drawing.Point(12, 169);
            this.gbImagemVideo.Name = "gbImagemVideo";
            this.gbImagemVideo.Size = new System.Drawing.Size(765, 453);
            this.gbImagemVideo.TabIndex = 6;
            this.gbImagemVideo.TabStop = false;
            this.gbImagemVideo.Text = "Foto e Vídeo";
            this.gbImagemVideo.Visible = false;
            // 
            // mtbQualidadeJpeg
            // 
            this.mtbQualidadeJpeg.Location = new System.Drawing.Point(483, 21);
            this.mtbQualidadeJpeg.Mask = "990";
            this.mtbQualidadeJpeg.Name = "mtbQualidadeJpeg";
            this.mtbQualidadeJpeg.Size = new System.Drawing.Size(27, 20);
            this.mtbQualidadeJpeg.TabIndex = 13;
            this.mtbQualidadeJpeg.Text = "100";
            // 
            // lFps
            // 
            this.lFps.AutoSize = true;
            this.lFps.Location = new System.Drawing.Point(709, 429);
            this.lFps.Name = "lFps";
            this.lFps.Size = new System.Drawing.Size(30, 13);
            this.lFps.TabIndex = 12;
            this.lFps.Text = "FPS:";
            // 
            // lQualidadeJpeg
            // 
            this.lQualidadeJpeg.AutoSize = true;
            this.lQualidadeJpeg.Location = new System.Drawing.Point(343, 24);
            this.lQualidadeJpeg.Name = "lQualidadeJpeg";
            this.lQualidadeJpeg.Size = new System.Drawing.Size(139, 13);
            this.lQualidadeJpeg.TabIndex = 11;
            this.lQualidadeJpeg.Text = "Qualidade do JPEG (0-100):";
            // 
            // rbJpeg
            // 
            this.rbJpeg.AutoSize = true;
            this.rbJpeg.Checked = true;
            this.rbJpeg.Location = new System.Drawing.Point(272, 22);
            this.rbJpeg.Name = "rbJpeg";
            this.rbJpeg.Size = new System.Drawing.Size(52, 17);
            this.rbJpeg.TabIndex = 9;
            this.rbJpeg.TabStop = true;
            this.rbJpeg.Text = "JPEG";
            this.rbJpeg.UseVisualStyleBackColor = true;
            // 
            // rbBmp
            // 
            this.rbBmp.AutoSize = true;
            this.rbBmp.Location = new System.Drawing.Point(218, 22);
            this.rbBmp.Name = "rbBmp";
            this.rbBmp.Size = new System.Drawing.Size(48, 17);
            this.rbBmp.TabIndex = 8;
            this.rbBmp.Text = "BMP";
            this.rbBmp.UseVisualStyleBackColor = true;
            // 
            // bVideo
            // 
            this.bVideo.Location = new System.Drawing.Point(112, 19);
            this.bVideo.Name = "bVideo";
            this.bVideo.Size = new System.Drawing.Size(100, 23);
            this.bVideo.TabIndex = 7;
            this.bVideo.Text = "Capturar Vídeo";
            this.bVideo.UseVisualStyleBackColor = true;
            this.bVideo.Click += new System.EventHandler(this.bVideo_Click);
            // 
            // bFoto
            // 
            this.bFoto.Location = new System.Drawing.Point(6, 19);
            this.bFoto.Name = "bFoto";
            this.bFoto.Size = new System.Drawing.Size(100, 23);
            this.bFoto.TabIndex = 6;
            this.bFoto.Text = "Capturar Imagem";
            this.bFoto.UseVisualStyleBackColor = true;
            this.bFoto.Click += new System.EventHandler(this.bFoto_Click);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(790, 634);
            this.Controls.Add(this.gbImagemVideo);
            this.Controls.Add(this.gbConfiguracoes);
            this.Controls.Add(this.gbConectar);
            this.Name = "Principal";
            this.Text = "QuareVan";
            this.gbConectar.ResumeLayout(false);
            this.gbConectar.PerformLayout();
            this.gbConfiguracoes.ResumeLayout(false);
            this.gbConfiguracoes.PerformLayout();
            this.gbRede.ResumeLayout(false);
            this.gbRede.PerformLayout();
            this.gbRotacao.ResumeLayout(false);
            this.gbRotacao.PerformLayout();
            this.gbDayNight.ResumeLayout(false);
            this.gbDayNight.PerformLayout();
            this.gpLenteAutoiris.ResumeLayout(false);
            this.gpLenteAutoiris.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            this.gbImagemVideo.ResumeLayout(false);
            this.gbImagemVideo.PerformLayout();
            this.ResumeLayout(false);

    }
        #endregion

        private ListBox lbListaCameras;
        private Button bConectar;
        private GroupBox gbConectar;
        private Button bListarCameras;
        private TextBox tbIP;
        private Label lIP;
        private GroupBox gbConfiguracoes;
        private PictureBox pbFoto;
        private GroupBox gbImagemVideo;
        private Label lQualidadeJpeg;
        private RadioButton rbJpeg;
        private RadioButton rbBmp;
        private Button bVideo;
        private Button bFoto;
        private GroupBox gbRotacao;
        private GroupBox gbDayNight;
        private GroupBox gpLenteAutoiris;
        private Label lRevisao;
        private Label lVersao;
        private Label lFps;
        private GroupBox gbRede;
        private MaskedTextBox mtbQualidadeJpeg;
        private Label lMac;
        private RadioButton rb180;
        private RadioButton rbSemRotacao;
        private RadioButton rbDay;
        private RadioButton rbDayNightAutomatico;
        private RadioButton rbComAutoiris;
        private RadioButton rbSemAutoiris;
        private RadioButton rbNight;
        private Label lGateway;
        private Label lMascaraRede;
        private Label lIPatual;
        private TextBox tbGateway;
        private TextBox tbMascaraRede;
        private TextBox tbIpAtual;
        private Button bSalvarRede;
        private Button bAtualizar;
    }
    }
