/*
 * Supplies the localized message, title and unit strings used by the media service from one table
 * of 18 strings. The table's language is picked once from the language and country that
 * melveLia.pSystemClr.Localize reports. CreateTextArray first tries four language-plus-country
 * pairs, then bare two-letter language codes. It falls back to English, or to numbered
 * placeholders when no locale is reported at all. The chosen table is built on the first read of
 * any public property and cached in mTextArray. Nothing else in the class resets that cache, so
 * later changes to the reported locale do not switch the language. Every public property returns
 * one fixed index of the cached table.
 */
using System;

#pragma warning disable 1573 // <param> not found
#pragma warning disable 1591 // missing comment

namespace melveLia.MedullaClr.MediaClr.Service
{
	/// <summary>
	/// Static holder whose public properties map each message name to a slot of the cached string
	/// table; the slot numbers written beside each table entry are the contract between the tables
	/// and these properties.
	/// </summary>
	public static class Localize
	{
		/// <summary>
		/// Cached table for the whole process; it stays null until TextArray is first read, and
		/// after that it always holds the array CreateTextArray returned.
		/// </summary>
		private static string[] mTextArray ;

		/// <summary>
		/// Chooses the table by checking in a fixed order, and the first match wins; for example
		/// "zh" with "TW" gives the traditional Chinese table, "zh" with "HK" matches no pair and
		/// gets the simplified table, "sv" with "SE" matches nothing and gets English.
		/// </summary>
		private static string[] CreateTextArray() 
		{ 
			var language = melveLia.pSystemClr.Localize.TwoLetterLanguageName ;
			var country = melveLia.pSystemClr.Localize.TwoLetterCountryName ;
			// In C#, concatenating a null string yields an empty one, so a missing language or
			// country becomes an empty part here rather than throwing.
			var langCountry = language + country ;
			
			// The pair checks must come before the bare-language checks, otherwise "pt" plus "BR"
			// would be caught by the "pt" branch and get the European Portuguese table.
			if( string.Equals( langCountry , "zhcn" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_zhcn() ;
			}
			else if( string.Equals( langCountry , "zhtw" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_zhtw() ;
			}
			else if( string.Equals( langCountry , "kokr" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_kokr() ;
			}
			else if( string.Equals( langCountry , "ptbr" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_ptbr() ;
			}
			else if( string.Equals( language , "en" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_en() ;
			}
			else if( string.Equals( language , "de" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_de() ;
			}
			else if( string.Equals( language , "es" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_es() ;
			}
			else if( string.Equals( language , "nl" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_nl() ;
			}
			else if( string.Equals( language , "pl" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_pl() ;
			}
			else if( string.Equals( language , "fr" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_fr() ;
			}
			else if( string.Equals( language , "it" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_it() ;
			}
			else if( string.Equals( language , "pt" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_pt() ;
			}
			else if( string.Equals( language , "ja" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_ja() ;
			}
			else if( string.Equals( language , "zh" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_zhcn() ;
			}
			else if( string.Equals( language , "ko" , StringComparison.InvariantCultureIgnoreCase ) )
			{
				return CreateTextArray_kokr() ;
			}
			else if( string.IsNullOrEmpty( langCountry ) )
			{
				return CreateTextArray_NULL() ;
			}
			else
			{
				return CreateTextArray_en() ;
			}
		}

		/// <summary>
		/// Reference table; index k must carry the same message in every table, and all tables must
		/// hold 18 entries because the properties read indexes 0 to 17 directly.
		/// </summary>
		private static string[] CreateTextArray_en() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Media couldn't decode.\r\nUnsupported Video/Audio Format." ,
				/* 1*/"Required audio/video codec not installed.\r\nPlease click OK to install the recommended codec package." ,
				/* 2*/"The file path does not exist or the directory is protected." ,
				/* 3*/"No file or folder found." ,
				/* 4*/"Sec." ,
				/* 5*/"Load single images as sequence?\r\n\r\nThis allows to process single images as a video.\r\nDepending on the number of images also time-lapse results are possible." ,
				/* 6*/"f/s" ,
				/* 7*/"Error" ,
				/* 8*/"Lower Field First" ,
				/* 9*/"to" ,
				/*10*/"Range" ,
				/*11*/"The file already exists, do you want to overwrite?" ,
				/*12*/"Information" ,
				/*13*/"Upper Field First" ,
				/*14*/"Progressive" ,
				/*15*/"The selected export drive is not present or protected." ,
				/*16*/"Please close and restart the application\r\nafter the codecs have been installed." ,
				/*17*/"Please close all other programs and try again." ,
			} ;
		}

		/// <summary>
		/// German table, one entry per index of the English table and in the same order.
		/// </summary>
		private static string[] CreateTextArray_de() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Medium konnten nicht decodieren werden.\r\nVideo/Audio - Format wird nicht unterstützt." ,
				/* 1*/"Notwendiger Audio/Video Codec ist nicht installiert.\r\nBitte OK klicken, um das empfohlene Codec-Paket zu installieren." ,
				/* 2*/"Der Dateipfad existiert nicht oder das Verzeichnis ist geschützt." ,
				/* 3*/"Keine Datei oder kein Verzeichnis gefunden." ,
				/* 4*/"Sek." ,
				/* 5*/"Einzelbilder als Sequenz laden?\r\n\r\nDadurch können Einzelbildaufnahmen als Video bearbeitet werden.\r\nAbhängig von der Anzahl der geladenen Bilder sind auch Zeitraffereffekte möglich." ,
				/* 6*/"f/s" ,
				/* 7*/"Fehler" ,
				/* 8*/"Unteres Halbbild zuerst" ,
				/* 9*/"bis" ,
				/*10*/"Bereich" ,
				/*11*/"Die Datei existiert bereits, möchten Sie die Datei ersetzen?" ,
				/*12*/"Information" ,
				/*13*/"Oberes Halbbild zuerst" ,
				/*14*/"Progressiv" ,
				/*15*/"Das gewählte Export-Laufwerk ist nicht vorhanden oder geschützt." ,
				/*16*/"Nachdem die Codecs installiert wurden,\r\nbitte die Anwendung beenden und neustarten." ,
				/*17*/"Bitte schließen sie alle anderen Programme und versuchen es erneut." ,
			} ;
		}

		private static string[] CreateTextArray_es() 
		{ 
			return new string[] 
			{ 
				/* 0*/"No se pudo decodificar el vídeo.\r\nFormato de audio/vídeo no compatible." ,
				/* 1*/"El códec de audio/vídeo requerido no está instalado.\r\nPor favor, haga clic en OK para instalar el paquete de códec recomendado." ,
				/* 2*/"La ruta del archivo no existe o el directorio está protegido." ,
				/* 3*/"No se ha encontrado ningún archivo o carpeta." ,
				/* 4*/"Seg." ,
				/* 5*/"¿Desea cargar imágenes únicas como secuencia?\r\n\r\nEsto permite procesar varias imágenes individuales en formato de video.\r\nEn función del número de imágenes a cargar, pueden variar los resultados de lapso de tiempo." ,
				/* 6*/"f/s" ,
				/* 7*/"Error" ,
				/* 8*/"Campo inferior primero" ,
				/* 9*/"a" ,
				/*10*/"Intervalo" ,
				/*11*/"¿El archivo ya existe, desea sobrescribirlo?" ,
				/*12*/"Información" ,
				/*13*/"Campo superior primero" ,
				/*14*/"Progresivo" ,
				/*15*/"La unidad de exportación seleccionada no ha sido localizada o está protegida." ,
				/*16*/"Por favor, cierre y reinicie la aplicación\r\ndespués de haber instalado los códecs." ,
				/*17*/"Cierre todos los demás programas y vuelva a intentarlo." ,
			} ;
		}

		private static string[] CreateTextArray_nl() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Media kon niet decoderen.\r\nNiet-ondersteunend video/audioformaat." ,
				/* 1*/"Vereiste audio/videocodec is niet geïnstalleerd\r\nKlik op OK om het aanbevolen codecpakket te installeren." ,
				/* 2*/"Het bestandspad bestaat niet of de directory is beveiligd." ,
				/* 3*/"Geen file of geen directory gevonden." ,
				/* 4*/"Sec." ,
				/* 5*/"Enkele afbeeldingen na elkaar laden?\r\n\r\nHierdoor kunt u enkele afbeeldingen als video verwerken.\r\nAfhankelijk van het aantal afbeeldingen is ook intervalopname mogelijk." ,
				/* 6*/"f/s" ,
				/* 7*/"Fout" ,
				/* 8*/"Onderste veld eerst" ,
				/* 9*/"tot" ,
				/*10*/"Bereik" ,
				/*11*/"Het bestand bestaat al. Wilt u het overschrijven?" ,
				/*12*/"Informatie" ,
				/*13*/"Bovenste veld eerst" ,
				/*14*/"Progressief" ,
				/*15*/"Het geselecteerde exportstation is niet aanwezig of is beveiligd." ,
				/*16*/"Sluit en herstart de applicatie\r\nna het installeren van de codecs." ,
				/*17*/"Sluit alle andere programma's en probeer het opnieuw." ,
			} ;
		}

		private static string[] CreateTextArray_pl() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Nie udało się rozszyfrować mediów.\r\nNieobsługiwany format video/audio." ,
				/* 1*/"Wymagany kodek audio/video nie jest zainstalowany.\r\nNaciśnij OK, aby zainstalować wymagany pakiet kodeków." ,
				/* 2*/"Ścieżka do pliku nie istnieje lub katalog jest chroniony." ,
				/* 3*/"Nie znaleziono pliku lub folderu." ,
				/* 4*/"Sek." ,
				/* 5*/"Załadować pojedyncze obrazy w sekwencji?\r\n\r\nDzięki temu można przetwarzać pojedyncze obrazy jako wideo.\r\nW zależności od liczby obrazów można także uzyskać efekty poklatkowe." ,
				/* 6*/"k/s" ,
				/* 7*/"Błąd" ,
				/* 8*/"Dolne pole najpierw" ,
				/* 9*/"do" ,
				/*10*/"Zasięg" ,
				/*11*/"Plik już istnieje, chcesz go nadpisać?" ,
				/*12*/"Informacje" ,
				/*13*/"Górne pole najpierw" ,
				/*14*/"Progresywnie" ,
				/*15*/"Wybrany dysk docelowy eksportu jest niedostępny lub chroniony." ,
				/*16*/"Zamknij i uruchom ją ponownie aplikację,\r\ngdy kodeki zostaną zainstalowane." ,
				/*17*/"Zamknij wszystkie pozostałe programy i spróbuj ponownie." ,
			} ;
		}

		private static string[] CreateTextArray_fr() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Média n’a pas pu décoder.\r\nFormat vidéo/audio non soutenu." ,
				/* 1*/"Codec audio/vidéo requis n’est pas installé.\r\nCliquez sur OK pour installer le codec package recommandé." ,
				/* 2*/"Le chemin du fichier n'existe pas ou le répertoire est protégé." ,
				/* 3*/"Aucun fichier ou répertoire trouvé." ,
				/* 4*/"Sec." ,
				/* 5*/"Charger des images uniques en séquence ?\r\n\r\nCecipermet de traiter des images uniques comme une vidéo.\r\nSelon le nombre d'images des résultats décalés sont également possibles." ,
				/* 6*/"i/s" ,
				/* 7*/"Erreur" ,
				/* 8*/"Champ inférieur d’abord" ,
				/* 9*/"à" ,
				/*10*/"Zone" ,
				/*11*/"Le fichier existe déjà, voulez-vous le réécrire ?" ,
				/*12*/"Information" ,
				/*13*/"Champ supérieur d’abord" ,
				/*14*/"Progressif" ,
				/*15*/"L'unité d'exportation sélectionnée n'est pas présente ou est protégée." ,
				/*16*/"Fermez et redémarrez l’application\r\ndès lors que les codecs ont été installés." ,
				/*17*/"Veuillez fermer tous les autres programmes et réessayer." ,
			} ;
		}

		private static string[] CreateTextArray_it() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Il video non può essere decodificato.\r\nFormato Audio/Video non supportato." ,
				/* 1*/"I codec audio/video necessari non sono installati.\r\nClicca OK per installare il pacchetto di codec raccomandato." ,
				/* 2*/"Il percorso del file non esiste o la directory è protetta." ,
				/* 3*/"Impossibile trovare file o cartella." ,
				/* 4*/"Sec." ,
				/* 5*/"Caricare le singole immagini come sequenza?\r\n\r\nConsente di elaborare singole immagini come video.\r\nIn base al numero di immagini, sono possibili anche risultati time-lapse." ,
				/* 6*/"f/s" ,
				/* 7*/"Errore" ,
				/* 8*/"Campo inferiore prima" ,
				/* 9*/"a" ,
				/*10*/"Gamma" ,
				/*11*/"File già esistente, sovrascriverlo?" ,
				/*12*/"Informazioni" ,
				/*13*/"Campo superiore prima" ,
				/*14*/"Progressivo" ,
				/*15*/"L'unità di esportazione selezionata è mancante o protetta." ,
				/*16*/"Chiudere e riavviare l'applicazione\r\ndopo l'installazione dei codecs." ,
				/*17*/"Chiudere tutti gli altri programmi e riprovare." ,
			} ;
		}

		/// <summary>
		/// Portuguese for every country except Brazil, which the "ptbr" pair check sends to
		/// CreateTextArray_ptbr first.
		/// </summary>
		private static string[] CreateTextArray_pt() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Conteúdo Multimédia não pôde ser descodificado.\r\nFormato de Vídeo/Áudio não suportado." ,
				/* 1*/"O vídeo/áudio codec pretendido não está instalado.\r\nPor favor clique OK para instalar o codec pack recomendado." ,
				/* 2*/"O caminho do ficheiro não existe ou o diretório está protegido." ,
				/* 3*/"Não se encontrou Ficheiro ou Pasta." ,
				/* 4*/"Seg." ,
				/* 5*/"Carregar imagens únicas como sequência?\r\n\r\nIsto permite-lhe processar imagens únicas como um vídeo.\r\nDependendo do número de imagens, também são possíveis resultados em time-lapse." ,
				/* 6*/"f/s" ,
				/* 7*/"Erro" ,
				/* 8*/"Campo inferior primeiro" ,
				/* 9*/"para" ,
				/*10*/"Variação" ,
				/*11*/"O arquivo já existe, deseja substitui-lo?" ,
				/*12*/"Informação" ,
				/*13*/"Campo superior primeiro" ,
				/*14*/"Progressivo" ,
				/*15*/"A unidade de exportação selecionada não está presente ou está protegida." ,
				/*16*/"Por favor, feche e reinicie a aplicação\r\ndepois de instalar os codecs." ,
				/*17*/"Feche todos os outros programas e tente novamente." ,
			} ;
		}

		private static string[] CreateTextArray_ja() 
		{ 
			return new string[] 
			{ 
				/* 0*/"メディアをデコードできませんでした。\r\nサポートされていないビデオ/オーディオフォーマットです。" ,
				/* 1*/"必要なオーディオ/ビデオコーデックがインストールされていません。\r\nOKをクリックし、推奨コーデックパッケージをインストールしてください。" ,
				/* 2*/"ファイルパスは存在しないかディレクトリが保護されています。" ,
				/* 3*/"ファイルかフォルダーが見つからない" ,
				/* 4*/"秒" ,
				/* 5*/"シーケンスとしてシングル画像をロードしますか?\r\n\r\nこれはビデオとしてシングル画像を処理することを許可します。\r\n画像数によっては、コマ撮り動画にすることもできます。" ,
				/* 6*/"f/s" ,
				/* 7*/"エラー" ,
				/* 8*/"ボトムフィールド優先" ,
				/* 9*/"～" ,
				/*10*/"範囲" ,
				/*11*/"すでにファイルが存在しています。上書きしますか？" ,
				/*12*/"インフォメーション" ,
				/*13*/"トップフィールド優先" ,
				/*14*/"プログレッシブ" ,
				/*15*/"選択された出力ドライブは存在しないか書き込みが保護されています。" ,
				/*16*/"コーデックのインストール後、\r\nアプリケーションを閉じ再スタートしてください。" ,
				/*17*/"他の全てのプログラムを終了し、もう一度やり直してください。" ,
			} ;
		}

		/// <summary>
		/// Used both for the "zhcn" pair and for bare Chinese with another country.
		/// </summary>
		private static string[] CreateTextArray_zhcn()
		{ 
			return new string[] 
			{ 
				/* 0*/"媒体无法解码。\r\n不支持的视频/音频格式。" ,
				/* 1*/"未安装所需的音频/视频解码器。\r\n请单击“确定”安装推荐的解码包。" ,
				/* 2*/"文件路径不存在或目录受保护。" ,
				/* 3*/"未找到文件或文件夹。" ,
				/* 4*/"秒" ,
				/* 5*/"将单一图像加载为序列？\r\n\r\n这样可以像视频那样处理单一图像。\r\n还可以设置延时效果，具体取决于图像数量。" ,
				/* 6*/"帧/秒" ,
				/* 7*/"错误" ,
				/* 8*/"下场优先" ,
				/* 9*/"至" ,
				/*10*/"范围" ,
				/*11*/"文件已存在，想要覆盖么？" ,
				/*12*/"信息" ,
				/*13*/"上场优先" ,
				/*14*/"逐行扫描" ,
				/*15*/"所选导出驱动不存在或受保护。" ,
				/*16*/"请在安装解码器后\r\n关闭并重启应用程序。" ,
				/*17*/"请关闭所有其他程序并重试。" ,
			} ;
		}
		/// <summary>
		/// Reached only through the exact "zhtw" pair check.
		/// </summary>
		private static string[] CreateTextArray_zhtw()
		{ 
			return new string[] 
			{ 
				/* 0*/"媒體無法解碼。\r\n不受支援的視訊/音訊格式。" ,
				/* 1*/"未安裝所需的音訊/視訊解碼器。\r\n請按一下 [確定]，安裝建議的解碼器套件。" ,
				/* 2*/"檔案路徑不存在，或是目錄受到保護。" ,
				/* 3*/"找不到檔案或資料夾" ,
				/* 4*/"秒" ,
				/* 5*/"要依序載入單一影像嗎？\r\n\r\n這可讓您將單一影像處理成視訊。\r\n根據影像的數量，也可能會有時間流逝的效果。" ,
				/* 6*/"f/s" ,
				/* 7*/"錯誤" ,
				/* 8*/"較低的欄位優先" ,
				/* 9*/"至" ,
				/*10*/"範圍" ,
				/*11*/"檔案已經存在，您要加以覆寫嗎？" ,
				/*12*/"資訊" ,
				/*13*/"較高的欄位優先" ,
				/*14*/"漸進式" ,
				/*15*/"選取的匯出磁碟機不存在或受到保護。" ,
				/*16*/"請在安裝解碼器之後，關閉並\r\n重新啟動應用程式。" ,
				/*17*/"請關閉所有其他程式，然後再試一次。" ,
			} ;
		}
		/// <summary>
		/// Serves the "kokr" pair and also bare Korean with any other country.
		/// </summary>
		private static string[] CreateTextArray_kokr() 
		{ 
			return new string[] 
			{ 
				/* 0*/"미디어를 디코딩할 수 없습니다.\r\n지원되지 않는 비디오/오디오 형식입니다." ,
				/* 1*/"필요한 오디오/비디오 코덱이 설치되지 않았습니다.\r\n권장 코덱 패키지를 설치하려면 '확인'을 클릭하십시오." ,
				/* 2*/"파일 경로가 존재하지 않거나 디렉토리가 보호되어 있습니다." ,
				/* 3*/"파일 또는 폴더를 찾을 수 없습니다." ,
				/* 4*/"초" ,
				/* 5*/"단일 이미지를 연속 이미지로 로드하시겠습니까?\r\n\r\n이렇게 하면 단일 이미지를 비디오로 처리할 수 있습니다.\r\n또한 이미지 수에 따라 저속 촬영 결과도 가능합니다." ,
				/* 6*/"f/s" ,
				/* 7*/"오류" ,
				/* 8*/"하단 필드 먼저" ,
				/* 9*/"-" ,
				/*10*/"범위" ,
				/*11*/"이 이름을 가진 파일이 이미 있습니다. 덮어쓰시겠습니까?" ,
				/*12*/"정보" ,
				/*13*/"상단 필드 먼저" ,
				/*14*/"프로그레시브" ,
				/*15*/"선택한 내보내기 드라이브가 없어나 보호되어 있습니다." ,
				/*16*/"코덱을 설치한 후 애플리케이션을 닫고\r\n다시 시작하십시오." ,
				/*17*/"다른 모든 프로그램을 닫고 다시 시도하십시오." ,
			} ;
		}
		/// <summary>
		/// Brazilian Portuguese, reached only through the exact "ptbr" pair check.
		/// </summary>
		private static string[] CreateTextArray_ptbr() 
		{ 
			return new string[] 
			{ 
				/* 0*/"Não foi possível decodificar a mídia.\r\nFormato incompatível de vídeo/áudio." ,
				/* 1*/"O codec de áudio/vídeo não foi instalado.\r\nClique em OK para instalar o pacote de codec recomendado." ,
				/* 2*/"O caminho do arquivo não existe ou o diretório está protegido." ,
				/* 3*/"Nenhum arquivo ou pasta encontrados." ,
				/* 4*/"Seg." ,
				/* 5*/"Carregar imagens únicas como sequência?\r\n\r\nIsso permite processar imagens únicas como um vídeo.\r\nDependendo do número de imagens, os resultados de lapso de tempo podem variar." ,
				/* 6*/"q/s" ,
				/* 7*/"Erro" ,
				/* 8*/"Campo inferior primeiro" ,
				/* 9*/"a" ,
				/*10*/"Intervalo" ,
				/*11*/"O arquivo já existe, deseja substituí-lo?" ,
				/*12*/"Informações" ,
				/*13*/"Campo superior primeiro" ,
				/*14*/"Progressivo" ,
				/*15*/"A unidade selecionada para exportação não foi localizada ou está protegida." ,
				/*16*/"Feche e reinicie o aplicativo\r\ndepois que os codecs tiverem sido instalados." ,
				/*17*/"Feche todos os outros programas e tente novamente." ,
			} ;
		}

		/// <summary>
		/// Used when no locale is reported, and fills each slot with its own index so every slot is
		/// visible in the UI; for example slot 4 becomes "?4?".
		/// </summary>
		private static string[] CreateTextArray_NULL() 
		{ 
			// The count of 18 is written out twice here and must match the other tables; a smaller
			// number would make the later properties throw IndexOutOfRangeException.
			string[] array = new string[ 18 ] ;
			for( int i = 0 ; i < 18 ; ++i )
			{
				array[i] = string.Format( "?{0}?" , i ) ;
			}
			return array ;
		}
		
		/// <summary>
		/// Single access point for the properties, which builds the table on demand.
		/// </summary>
		private static string[] TextArray
		{ 
			get
			{
				// The null check triggers locale detection only on the first read; every later
				// read returns the same cached array.
				if( mTextArray == null )
				{
					mTextArray = CreateTextArray() ;
				}
				return mTextArray ;
			}
		}
		
		/// <summary>
		/// Slot 0, the decode-failure message; every property below follows this pattern and
		/// touches TextArray, so any of them may be the read that builds the cache.
		/// </summary>
		public static string Dialog_CouldNotDecodeMedia_123B0C02EB124D489121E83E17B1F9FA 
		{ 
			// Makes the debugger step over this trivial getter instead of into it.
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  0 ] ) ; 
			} 
		} 
		
		/// <summary>
		/// Slot 1, the two-line message that asks the user to click OK to install a codec package.
		/// </summary>
		public static string Dialog_CodecsNotInstalled_2556C00438DF448CAB9716ECA5798DBC 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  1 ] ) ; 
			} 
		} 
		
		/// <summary>
		/// Slot 2, the message for a missing or protected path.
		/// </summary>
		public static string Dialog_FolderProtectedOrInaccessible_C9786C091AF241049E48CD07DC92BBEC 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  2 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 3, the message for a file or folder that was not found.
		/// </summary>
		public static string Dialog_FileNotFound_54003310CBF14D0CB0D70064DB1E3FA8 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  3 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 4, the short seconds unit, which in several tables is a single character.
		/// </summary>
		public static string Unit_ShortSeconds_48A297126460429D8765CEE88DBDDA13 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  4 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 5, a multi-line question with a blank line after the first sentence, formed by the
		/// doubled CR LF in every table.
		/// </summary>
		public static string Dialog_LoadSingleImagesAsSequence_56A126170CA24A809AE02F17EB095263 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  5 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 6, the frames-per-second unit; its abbreviation differs between languages even
		/// where the rest of the table is similar.
		/// </summary>
		public static string Unit_ShortFps_230AB11961204AB98A3C794A47E61755 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  6 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 7, a dialog title, paired by index with the error messages above.
		/// </summary>
		public static string Title_Error_7866AE3950D24762939DF1163877635E 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  7 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 8; the English text reads "Lower Field First", so the property name and the stored
		/// wording differ but describe the same field order.
		/// </summary>
		public static string Status_BottomFieldFirst_2C24933BDAE1448BB684DC1000253C0C 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  8 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 9, the short separator word placed between two range ends; the Japanese and Korean
		/// tables store a symbol here instead of a word.
		/// </summary>
		public static string Status_RangeTo_4428D15E872441BD98C6464393C761F9 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[  9 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 10, the label for a range.
		/// </summary>
		public static string Status_Range_2B65AA649A0C40B78336AC0E73AB6C3E 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 10 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 11, the question asking whether to overwrite an existing file.
		/// </summary>
		public static string Dialog_OverwriteFile_4DD86998496749E0A80E8F0AADFE416E 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 11 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 12, the title for information dialogs.
		/// </summary>
		public static string Title_Information_58C9BE9A8F304891AFA16494DC05C8D8 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 12 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 13, the counterpart of slot 8 for the opposite field order.
		/// </summary>
		public static string Status_TopFieldFirst_06D3FEA5D7F24C57928B2C8F0CEA3B85 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 13 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 14, the label for non-interlaced video.
		/// </summary>
		public static string Status_ProgressiveVideo_CB5664A6E21A41CAAED27442F5E5CB3A 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 14 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 15, the message for an export drive that is missing or protected.
		/// </summary>
		public static string Dialog_ExportDriveNotAvailable_EE4963B4B6444101A77BA7160E2956AE 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 15 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 16, the restart request that follows a codec installation.
		/// </summary>
		public static string Dialog_RestartApp_A89471E733B9450B86E49B648D4F6FFD 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 16 ] ) ; 
			} 
		}

		/// <summary>
		/// Slot 17, the last slot; a new message would need slot 18 added to every table, a new
		/// count in CreateTextArray_NULL and a new property here.
		/// </summary>
		public static string Dialog_ClosePrgsAndTryAgain_E6CA35FB15774C96BAA519AE7CD7B6E3 
		{ 
			[System.Diagnostics.DebuggerStepThrough]
			get 
			{ 
				return( TextArray[ 17 ] ) ; 
			} 
		}

	}
}
