using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Windows.Forms;
using MemoDesc.Properties;

namespace MemoDesc {
	public partial class Form_principal : Form {

		#region [ Funções e subFunções ] 


		private void StripButton_abrir_Click(object sender, EventArgs e) {
			OpenFileDialog procurar = new System.Windows.Forms.OpenFileDialog();
			procurar.Filter = "Orbisoft MemoDesc files (*.tmd;*.tmdx)|*.tmd;*.tmdx";
			procurar.Title = "Abrir Documento";

			toolStripProgressBar1.Increment(1);
			if (procurar.ShowDialog() == DialogResult.OK) {
				abrir_projeto(procurar.FileName);
			}
		}

		/// <summary>
		/// Opens a project file: a .tmdx is copied and extracted into its temp folder, a .tmd is
		/// copied there; then abrir_arquivo loads it. The Open button and the command line
		/// (Form_principal(string)) both come here.
		/// </summary>
		private void abrir_projeto(string arquivo) {
			int posicao;
			string projeto_anterior = "", extensao = "";
			// The open project's names, put back when the user refuses to open the new one.
			string nome_projeto_aberto = nome_projeto_tmdx, file_name_aberto = file_name;
				#region // guardar projeto aberto // 
				// The previous name is saved before nome_projeto_tmdx is replaced by the new
				// project's name.
				if (arquivo_aberto) {
					projeto_anterior = nome_projeto_tmdx;
				}
				#endregion


				file_name = arquivo;
				//Remover o caminho do arquivo
				for (int i = 0; i < 99; i++) {
					posicao = file_name.IndexOfAny(new char[] { '\\', '/' });
					if (posicao == -1) {
						break;
					} else {
						file_name = file_name.Remove(0, posicao + 1);
					}
				}

				extensao = file_name;
				//Remover nome do arquivo
				for (int i = 0; i < 99; i++) {
					posicao = extensao.IndexOf(".");
					if (posicao == -1) {
						break;
					} else {
						extensao = extensao.Remove(0, posicao + 1);
					}
				}

				if (extensao.ToLower() == "tmdx") {
					posicao = file_name.IndexOf(".tmdx", StringComparison.OrdinalIgnoreCase);
					// Removes the first ".tmdx" found, five characters, so "obra.tmdx" gives the
					// folder name "obra".
					nome_projeto_tmdx = file_name.Remove(posicao, 5);

					//Verifica se ja existe pasta criada
					if (Directory.Exists(pasta_memodesc_temp + nome_projeto_tmdx)) {
						//Pergunta se quer mesmo trocar
						if (MessageBox.Show("Possivelmente você está tentando abrir dois projeto com o mesmo nome de arquivo." +
							"\n\nSe for isso mesmo, recomendamos clicar em \"NÃO\"" +
							"\n\nCaso não esteja aberto nenhum outro projeto com esse nome, possivelmente em algum momento o MemoDesc " +
							"foi fechado inesperadamente com algum projeto do mesmo nome deste aberto e não conseguiu \"fechar o projeto\"." +
							"\n\nDeseja abrir esse projeto?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) {
							nome_projeto_tmdx = nome_projeto_aberto; file_name = file_name_aberto;
							return;
						} else {
							//exclui pasta
							Directory.Delete(pasta_memodesc_temp + nome_projeto_tmdx, true);

							//trata arquivo
							//limpa pasta antiga
							// A project saved in this session has its folder but no copy of the
							// file here, so the copy is cleared only when there is one.
							if (File.Exists(pasta_memodesc_temp + file_name)) {
							FileInfo fileinfo_tmd = new FileInfo(pasta_memodesc_temp + file_name);
							bool readonly_tmd = fileinfo_tmd.IsReadOnly;
							// File.Delete fails on a read-only file, so the flag is cleared before
							// deleting the old copy.
							if (readonly_tmd) {
								fileinfo_tmd.IsReadOnly = false;
							}
							File.Delete(pasta_memodesc_temp + file_name);
							}

							//cria pasta nova
							File.Copy(arquivo, pasta_memodesc_temp + file_name);
							DirectoryInfo pasta = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx);
							pasta.Attributes = FileAttributes.Hidden;

							DirectoryInfo pasta_header = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx + "/header");
							pasta_header.Attributes = FileAttributes.Hidden;

							extrair_zip(pasta_memodesc_temp + file_name, pasta_memodesc_temp + nome_projeto_tmdx);
						}
					} else {
						if (File.Exists(pasta_memodesc_temp + file_name)) {
							//limpa pasta antiga
							FileInfo fileinfo_tmd = new FileInfo(pasta_memodesc_temp + file_name);
							bool readonly_tmd = fileinfo_tmd.IsReadOnly;
							if (readonly_tmd) {
								fileinfo_tmd.IsReadOnly = false;
							}
							File.Delete(pasta_memodesc_temp + file_name);
						}
						//cria pasta nova
						File.Copy(arquivo, pasta_memodesc_temp + file_name);
						DirectoryInfo pasta = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx);
						pasta.Attributes = FileAttributes.Hidden;

						DirectoryInfo pasta_header = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx + "/header");
						pasta_header.Attributes = FileAttributes.Hidden;
						extrair_zip(pasta_memodesc_temp + file_name, pasta_memodesc_temp + nome_projeto_tmdx);
					}
				} else { //se for .tmd
					// Only the first ".tmd" is removed, counted as four characters, so "x.tmd"
					// gives "x".
					posicao = file_name.IndexOf(".tmd", StringComparison.OrdinalIgnoreCase);
					nome_projeto_tmdx = file_name.Remove(posicao, 4);
					
					//cria pasta do projeto
					try {
						if (Directory.Exists(pasta_memodesc_temp + nome_projeto_tmdx)) {
							//Pergunta se quer mesmo trocar
							if (MessageBox.Show("Possivelmente você está tentando abrir dois projeto com o mesmo nome de arquivo." +
								"\n\nSe for isso mesmo, recomendamos clicar em \"NÃO\"" +
								"\n\nCaso não esteja aberto nenhum outro projeto com esse nome, possivelmente em algum momento o MemoDesc " +
								"foi fechado inesperadamente com algum projeto do mesmo nome deste aberto e não conseguiu \"fechar o projeto\"." +
								"\n\nDeseja abrir esse projeto?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) {
								nome_projeto_tmdx = nome_projeto_aberto; file_name = file_name_aberto;
								return;
							} else {
								//exclui pasta
								Directory.Delete(pasta_memodesc_temp + nome_projeto_tmdx, true);
								DirectoryInfo pasta = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx);
								pasta.Attributes = FileAttributes.Hidden;

								DirectoryInfo pasta_header = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx + "/header");
								pasta_header.Attributes = FileAttributes.Hidden;
							}
						} else {
							DirectoryInfo pasta = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx);
							pasta.Attributes = FileAttributes.Hidden;

							DirectoryInfo pasta_header = Directory.CreateDirectory(pasta_memodesc_temp + nome_projeto_tmdx + "/header");
							pasta_header.Attributes = FileAttributes.Hidden;
						}
					} catch { }

					FileInfo fileinfo_fileopen = new FileInfo(arquivo);

					bool readonly_fileopen = fileinfo_fileopen.IsReadOnly;
					if (readonly_fileopen) {  //somente leitura

						// A copy made from a read-only source keeps that flag, so a leftover copy
						// is unlocked and removed before File.Copy, which does not overwrite.
						if (File.Exists(pasta_memodesc_temp + nome_projeto_tmdx + "/projeto_memodesc.tmd")) {
							fileinfo_fileopen = new FileInfo(pasta_memodesc_temp + nome_projeto_tmdx + "/projeto_memodesc.tmd");
							fileinfo_fileopen.IsReadOnly = false;

							File.Delete(pasta_memodesc_temp + nome_projeto_tmdx + "/projeto_memodesc.tmd");
						}
					}
					File.Copy(arquivo, pasta_memodesc_temp + nome_projeto_tmdx + "/projeto_memodesc.tmd");


				}

				tabControl.Visible = false;
				// Both branches leave the working file at the same path, which is what gets loaded
				// here.
				abrir_arquivo(pasta_memodesc_temp + nome_projeto_tmdx + "/projeto_memodesc.tmd");
				tabControl.SelectedIndex = 0;
				textBox_titulo.Select();
				arquivo_aberto = true;


				#region // excluir projeto aberto // 
				try {
					// Runs only after the new project loaded, so a cancelled dialog or a refusal
					// above keeps the previous working copy; a project reopened under the same name
					// keeps the folder just extracted; errors are ignored.
					if (projeto_anterior != "" && projeto_anterior != nome_projeto_tmdx) {
						Directory.Delete(pasta_memodesc_temp + projeto_anterior, true);
						File.Delete(pasta_memodesc_temp + projeto_anterior + ".tmdx");
					}
				} catch { }
				#endregion
		}

		/// <summary>
		/// Unpacks every entry of the archive under pasta_destino; a missing or invalid archive
		/// throws to the caller.
		/// </summary>
		private static void extrair_zip(string arquivo_zip, string pasta_destino) {
			string destino = Path.GetFullPath(pasta_destino);
			if (!destino.EndsWith(Path.DirectorySeparatorChar.ToString())) {
				destino += Path.DirectorySeparatorChar;
			}
			using (ZipArchive zip = ZipFile.OpenRead(arquivo_zip)) {
				foreach (ZipArchiveEntry entrada in zip.Entries) {
					string caminho = Path.GetFullPath(Path.Combine(destino, entrada.FullName));
					// Rejects any entry whose resolved path leaves the destination, e.g.
					// "..\x.txt"; the trailing separator added above keeps a sibling such as
					// "proj2" from passing a check for "proj".
					if (!caminho.StartsWith(destino, StringComparison.OrdinalIgnoreCase)) {
						throw new IOException("Extracting results in a file outside the specified destination directory.");
					}
					// Entry names ending in a separator resolve to an empty file name and are
					// treated as folders; files get their parent folder created first.
					if (Path.GetFileName(caminho).Length == 0) {
						Directory.CreateDirectory(caminho);
					} else {
						Directory.CreateDirectory(Path.GetDirectoryName(caminho));
						// Overwrite is false, so an entry whose file already exists in the
						// destination throws instead of replacing it.
						entrada.ExtractToFile(caminho, false);
					}
				}
			}
		}


		#endregion [ Funções e subFunções ]
	}
}
