/*
 * Builds fixed tables of interface text and story dialog in memory, then copies the rows for the
 * chosen language into PlayerPrefs, where other code can read them by key. Start allocates every
 * static table with IndexSize slots and fills the key, text, scene and entry tables. It then
 * records per-scene dialog totals, picks the language from saved PlayerPrefs and raises
 * AppCount.LanguageChanged. Update does nothing until that flag is set. It then writes the
 * selected language's rows, saves the choice under SelectedLanuuage and clears the flag, so
 * setting AppCount.LanguageSelected and raising the flag again rewrites the keys. The tables are
 * static, so every reader sees whatever the most recent Start allocated.
 */
using UnityEngine;

public class LanguageLoader : MonoBehaviour
{

	/// <summary>
	/// Maps each interface-text row index to the number appended to "LANG" in its PlayerPrefs key.
	/// Rows 1, 8, 10, 16, 17, 46 and 47 all map to 99, so they share the key "LANG99", and the last
	/// of them written in index order, row 47, is the text left stored there.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;

	/// <summary>
	/// English interface text, indexed in step with UN_KEY_COMMONLANG; Spanish and Portuguese use
	/// the same row numbers, so a row means the same label in all three.
	/// </summary>
	public static string[] USA;

	public static string[] Spanish;

	public static string[] Portuguese;

	/// <summary>
	/// Scene number for each dialog row; Update puts it in front of that row's DialogGet and
	/// CharGet keys.
	/// </summary>
	public static int[] SceenKey;
	/// <summary>
	/// Position of each dialog row within its scene, counting from 0 and used as the key suffix;
	/// the rows of one scene run 0, 1, 2 and so on, and their count equals that scene's
	/// GetTotalDialog value.
	/// </summary>
	public static int[] UN_KEY;
	/// <summary>
	/// Read only by the Spanish and Portuguese branches of Update, which store each entry as a
	/// string under "Dialogterm" plus the row's UN_KEY value.
	/// </summary>
	public static int[] CH_TEM;
	/// <summary>
	/// Per-row integer (1, 2 or 3 in the rows filled here) that the English branch stores under the
	/// row's CharGet key.
	/// </summary>
	public static int[] Character;


	/// <summary>
	/// Dialog text per row, aligned by index with SceenKey, UN_KEY and Character, since Update
	/// combines all four at the same index.
	/// </summary>
	public static string[] USA_Dialogs;
	public static string[] Spanish_Dialogs;
	public static string[] Portuguese_Dialogs;

	/// <summary>
	/// One flag per interface-text row, set to true by Update as it passes that row, whether or not
	/// the row had text to write.
	/// </summary>
	public static bool[] UpdateLanguageComplete;

	/// <summary>
	/// Set in the Inspector. Every table is allocated with this length and Start writes rows up to
	/// index 57, so it must be at least 58 or Start throws before the language is chosen.
	/// </summary>
	public int IndexSize;



	/// <summary>
	/// Unity runs this once before this component's first Update, so the tables are filled and the
	/// language flag raised before Update reads them. Because every table is allocated here, a
	/// second LanguageLoader's Start would replace the shared static arrays with fresh ones.
	/// </summary>
	private void Start(){

		// Array of Comon Language Bool 

		UpdateLanguageComplete = new bool[IndexSize];
		
		
		USA = new string[IndexSize];

		Spanish = new string[IndexSize];
		
		Portuguese = new string[IndexSize];

		UN_KEY = new int[IndexSize];
		Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
		CH_TEM = new int[IndexSize];

		USA_Dialogs = new string[IndexSize];
		Spanish_Dialogs = new string[IndexSize];
		Portuguese_Dialogs = new string[IndexSize];

		UN_KEY_COMMONLANG = new int[IndexSize];


		// Where the key equals the index the lookup is direct, e.g. row 5 is stored under "LANG5";
		// index 0 yields "LANG0", while row 54, with the same English text, goes to "LANG54".
		UN_KEY_COMMONLANG [0] = 0; // Play
		UN_KEY_COMMONLANG [1] = 99; // Quit						Not Neeed
		UN_KEY_COMMONLANG [2] = 2; // FeedBack
		UN_KEY_COMMONLANG [3] = 3; // Options
		UN_KEY_COMMONLANG [4] = 4; // NExtEpisode						Not Neeed
		UN_KEY_COMMONLANG [5] = 5; // Language
		UN_KEY_COMMONLANG [6] = 6; // Cancel
		UN_KEY_COMMONLANG [7] = 7; // Save								Not Neeed
		UN_KEY_COMMONLANG [8] = 99; // Reset						Not Neeed
		UN_KEY_COMMONLANG [9] = 9; // Sound							Not Need
		UN_KEY_COMMONLANG [10] = 99; // Display							Not Neeed
		UN_KEY_COMMONLANG [11] = 11; // TouchSensitivity
		UN_KEY_COMMONLANG [12] = 12; // MusicVolume
		UN_KEY_COMMONLANG [13] = 13; // SFX Volume
		UN_KEY_COMMONLANG [14] = 14; // Voice Volume
		UN_KEY_COMMONLANG [15] = 15; // Run in Background
		UN_KEY_COMMONLANG [16] = 99; // Adjust zoom sensitivity						Not Neeed
		UN_KEY_COMMONLANG [17] = 99; // Analog controller						Not Neeed
		UN_KEY_COMMONLANG [18] = 18; // Light
		UN_KEY_COMMONLANG [19] = 19; // Brightness
		UN_KEY_COMMONLANG [20] = 20; // Contrast
		UN_KEY_COMMONLANG [21] = 21; // SelectLanguage
		UN_KEY_COMMONLANG [22] = 22; // Go Back
		UN_KEY_COMMONLANG [23] = 23; // Next Episode
		UN_KEY_COMMONLANG [24] = 24; // Skip
		UN_KEY_COMMONLANG [25] = 25; // Casual
		UN_KEY_COMMONLANG [26] = 26; // Medium
		UN_KEY_COMMONLANG [27] = 27; // Challenging								Not Neeed
		UN_KEY_COMMONLANG [28] = 28; // Best Time
		UN_KEY_COMMONLANG [29] = 29; // Best Score
		UN_KEY_COMMONLANG [30] = 30; // Pages Collected
		UN_KEY_COMMONLANG [31] = 31; // YES
		UN_KEY_COMMONLANG [32] = 32; // No
		UN_KEY_COMMONLANG [33] = 33; // Min
		UN_KEY_COMMONLANG [34] = 34; // Sec
		UN_KEY_COMMONLANG [35] = 35; // Score
		UN_KEY_COMMONLANG [36] = 36; // Time
		UN_KEY_COMMONLANG [37] = 37; // Hint
		UN_KEY_COMMONLANG [38] = 38; // Pages Collected
		UN_KEY_COMMONLANG [39] = 39; // Clue
		UN_KEY_COMMONLANG [40] = 40; // Pause
		UN_KEY_COMMONLANG [41] = 41; // Retry
		UN_KEY_COMMONLANG [42] = 42; // Main Menu
		UN_KEY_COMMONLANG [43] = 43; // Resume
		UN_KEY_COMMONLANG [44] = 44; // Next Level						Not Neeed
		UN_KEY_COMMONLANG [45] = 45; // Pages Collected
		UN_KEY_COMMONLANG [46] = 99; // Total Time 									Not Neeed
		UN_KEY_COMMONLANG [47] = 99; // Total Score									Not Neeed
		UN_KEY_COMMONLANG [48] = 48; // Best Time
		UN_KEY_COMMONLANG [49] = 49; // Best Score
		UN_KEY_COMMONLANG [50] = 50; // Next									Not Neeed
		UN_KEY_COMMONLANG [51] = 51; // Sucess
		UN_KEY_COMMONLANG [52] = 52; // Asylum Mystery
		UN_KEY_COMMONLANG [53] = 53; // Are You Sure You Want to Exit
		UN_KEY_COMMONLANG [54] = 54; // Play
		UN_KEY_COMMONLANG [55] = 55; // Congratlues
		UN_KEY_COMMONLANG [56] = 56; // Time's Up
		UN_KEY_COMMONLANG [57] = 57; // Previous Episodes 								Not Neeed

		// USA

		USA [0] = "Play";
		// The number in brackets is the row, not the key: moving a string to another row changes
		// which LANG key receives it through UN_KEY_COMMONLANG.
		USA [1] = "Quit";
		USA [2] = "Feedback";
		USA [3] = "Options";
		USA [4] = "Next Episode";
		USA [5] = "Language";
		USA [6] = "Cancel";
		USA [7] = "Save";
		USA [8] = "Reset";
		USA [9] = "Sound";
		USA [10] = "Display";
		USA [11] = "Touch Sensitivity";
		USA [12] = "Music Volume";
		USA [13] = "SFX Volume";
		USA [14] = "Voice Volume";
		USA [15] = "Run in Background";
		USA [16] = "Adjust Zoom Sensitivity";
		USA [17] = "Analog Controller";
		USA [18] = "Light";
		USA [19] = "Brightness";
		USA [20] = "Contrast";
		USA [21] = "Select Language";
		USA [22] = "Go Back";
		USA [23] = "Next Episode";
		USA [24] = "Skip";
		USA [25] = "Casual";
		USA [26] = "Medium";
		USA [27] = "Challenging";
		USA [28] = "Best Time";
		USA [29] = "Best Score";
		USA [30] = "Clue Collected";
		USA [31] = "Yes";
		USA [32] = "No";
		USA [33] = "Min";
		USA [34] = "Sec";
		USA [35] = "Score";
		USA [36] = "Time";
		USA [37] = "Hint";
		USA [38] = "Items Left";
		USA [39] = "Clue";
		USA [40] = "Pause";
		USA [41] = "Retry";
		USA [42] = "Main Menu";
		USA [43] = "Resume";
		USA [44] = "Next Level";
		USA [45] = "Diary Pages Collected	";
		USA [46] = "Total Time";
		USA [47] = "Total Score";
		USA [48] = "Best Time";
		USA [49] = "Best Score";
		USA [50] = "Next";
		USA [51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA [52] = "Mystery Asylum – Chapter 5: Mystery Town coming soon	";
		USA [53] = "Are You Sure You Want To Exit";
		USA [54] = "Play";
		USA [55] = "Congratulations";
		USA [56] = "Times Up";
		USA [57] = "Previous Episode";

		// SPANISH

		Spanish [0] = "Jugar";
		// Spanish rows follow the English numbering one for one, so row 53 here fills the same
		// "LANG53" key as the English exit question.
		Spanish [1] = "Salir";
		Spanish [2] = "Feedback";
		Spanish [3] = "Opciones";
		Spanish [4] = "Próximo Episodio";
		Spanish [5] = "Idioma";
		Spanish [6] = "Cancelar";
		Spanish [7] = "Guardar";
		Spanish [8] = "Reiniciar";
		Spanish [9] = "Sonido";
		Spanish [10] = "Video";
		Spanish [11] = "Sensibilidad";
		Spanish [12] = "Volumen Música";
		Spanish [13] = "Volumen SFX";
		Spanish [14] = "Volumen Voces";
		Spanish [15] = "Correr en el Fondo";
		Spanish [16] = "Ajustar Sensiblidad del Zoom";
		Spanish [17] = "Control Análogo";
		Spanish [18] = "Luz";
		Spanish [19] = "Brillo";
		Spanish [20] = "Contraste";
		Spanish [21] = "Seleccionar Idioma";
		Spanish [22] = "Volver";
		Spanish [23] = "Próximo Episodio";
		Spanish [24] = "Saltar";
		Spanish [25] = "Casual";
		Spanish [26] = "Medio";
		Spanish [27] = "Desafiante";
		Spanish [28] = "Mejor Tiempo";
		Spanish [29] = "Mejor Puntaje";
		Spanish [30] = "páginas Recogido";
		Spanish [31] = "Si";
		Spanish [32] = "No";
		Spanish [33] = "Min";
		Spanish [34] = "Sec";
		Spanish [35] = "Puntaje";
		Spanish [36] = "Tiempo";
		Spanish [37] = "Indicio";
		Spanish [38] = "Objetos Restantes";
		Spanish [39] = "páginas";
		Spanish [40] = "Pausa";
		Spanish [41] = "Volver a Intentar";
		Spanish [42] = "Menu Principal";
		Spanish [43] = "Reanudar";
		Spanish [44] = "P'roximo Nivel";
		Spanish [45] = "páginas Recogido";
		Spanish [46] = "Tiempo Total";
		Spanish [47] = "Puntaje Total";
		Spanish [48] = "Mejor Tiempo";
		Spanish [49] = "Mejor Puntaje";
		Spanish [50] = "P'roximo";
		Spanish [51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el próximo episódio";
		Spanish [52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Spanish [53] = "Salida";
		Spanish [54] = "Jugar";
		Spanish [55] = "Enhorabuena";
		Spanish [56] = "Se acabó el tiempo";
		Spanish [57] = "Anterior Episodio";


		// PORTUGUESE

		Portuguese [0] = "Jogar";
		// Portuguese rows follow the same numbering; each one overwrites the key the other
		// languages wrote for that row.
		Portuguese [1] = "Abandonar";
		Portuguese [2] = "Comentarios";
		Portuguese [3] = "Opções";
		Portuguese [4] = "Próximo Episódio";
		Portuguese [5] = "Línguas";
		Portuguese [6] = "Cancelar";
		Portuguese [7] = "Guardar";
		Portuguese [8] = "Reinicializar";
		Portuguese [9] = "Som";
		Portuguese [10] = "Video";
		Portuguese [11] = "Sensibilidade";
		Portuguese [12] = "Volumen Música";
		Portuguese [13] = "Volumen SFX";
		Portuguese [14] = "Volumen Voces";
		Portuguese [15] = "Executar em Segundo Plano";
		Portuguese [16] = "Ajustar Sensiblidad del Zoom";
		Portuguese [17] = "Control Análogo";
		Portuguese [18] = "Exposição";
		Portuguese [19] = "Brilho";
		Portuguese [20] = "Contraste";
		Portuguese [21] = "Escolha o Idioma";
		Portuguese [22] = "Voltar";
		Portuguese [23] = "Próximo Episódio";
		Portuguese [24] = "Saltar";
		Portuguese [25] = "Casual";
		Portuguese [26] = "Medio";
		Portuguese [27] = "Desafiante";
		Portuguese [28] = "Melhor Tempo";
		Portuguese [29] = "Melhor Pontuação";
		Portuguese [30] = "páginas Colectado";
		Portuguese [31] = "Sim";
		Portuguese [32] = "Ñao";
		Portuguese [33] = "Min";
		Portuguese [34] = "Sec";
		Portuguese [35] = "Pontuação";
		Portuguese [36] = "Tempo";
		Portuguese [37] = "Sugestão";
		Portuguese [38] = "Restantes";
		Portuguese [39] = "páginas";
		Portuguese [40] = "Pausa";
		Portuguese [41] = "Tentar Novamente";
		Portuguese [42] = "Menu Principal";
		Portuguese [43] = "Reanudar";
		Portuguese [44] = "Próximo Nível";
		Portuguese [45] = "páginas Recolectado";
		Portuguese [46] = "Tempo Total";
		Portuguese [47] = "Pontuação Total";
		Portuguese [48] = "Melhor Tiempo";
		Portuguese [49] = "Melhor Pontuação";
		Portuguese [50] = "Próximo";
		Portuguese [51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o próximo episódio";
		Portuguese [52] = "Aventuras asilo – Capítulo 5: Próximamente cidade Misteriosas";
		Portuguese [53] = "Saída";
		Portuguese [54] = "Jogar";
		Portuguese [55] = "Parabéns";
		Portuguese [56] = "Tiempo Esgotado";
		Portuguese [57] = "Anterior Episódio";





		// Together with SceenKey this names each dialog key: row 8 (scene 11, entry 0) and row 9
		// (scene 11, entry 1) become "11DialogGet0" and "11DialogGet1". Rows 44 and up keep the
		// default 0 here and in SceenKey.
		UN_KEY [0] = 0;
		UN_KEY [1] = 1;
		UN_KEY [2] = 2;
		UN_KEY [3] = 3;
		UN_KEY [4] = 4;
		UN_KEY [5] = 5;
		UN_KEY [6] = 6;
		UN_KEY [7] = 7;
		UN_KEY [8] = 0;
		UN_KEY [9] = 1;
		UN_KEY [10] = 0;
		UN_KEY [11] = 0;
		UN_KEY [12] = 1;
		UN_KEY [13] = 0;
		UN_KEY [14] = 1;
		UN_KEY [15] = 0;
		UN_KEY [16] = 0;
		UN_KEY [17] = 1;
		UN_KEY [18] = 2;
		UN_KEY [19] = 3;
		UN_KEY [20] = 4;
		UN_KEY [21] = 0;
		UN_KEY [22] = 1;
		UN_KEY [23] = 0;
		UN_KEY [24] = 0;
		UN_KEY [25] = 1;
		UN_KEY [26] = 0;
		UN_KEY [27] = 0;
		UN_KEY [28] = 1;
		UN_KEY [29] = 0;
		UN_KEY [30] = 0;
		UN_KEY [31] = 0;
		UN_KEY [32] = 0;
		UN_KEY [33] = 1;
		UN_KEY [34] = 2;
		UN_KEY [35] = 3;
		UN_KEY [36] = 4;
		UN_KEY [37] = 5;
		UN_KEY [38] = 6;
		UN_KEY [39] = 7;
		UN_KEY [40] = 8;
		UN_KEY [41] = 9;
		UN_KEY [42] = 10;
		UN_KEY [43] = 11;

		// Indexed like USA_Dialogs; in scene 1 the values alternate 1 and 2 across rows 0 to 7,
		// and rows 44 and up stay 0.
		Character [0] = 1;
		Character [1] = 2;
		Character [2] = 1;
		Character [3] = 2;
		Character [4] = 1;
		Character [5] = 2;
		Character [6] = 1;
		Character [7] = 2;
		Character [8] = 1;
		Character [9] = 1;
		Character [10] = 1;
		Character [11] = 1;
		Character [12] = 1;
		Character [13] = 1;
		Character [14] = 1;
		Character [15] = 1;
		Character [16] = 1;
		Character [17] = 3;
		Character [18] = 1;
		Character [19] = 3;
		Character [20] = 1;
		Character [21] = 1;
		Character [22] = 1;
		Character [23] = 1;
		Character [24] = 1;
		Character [25] = 1;
		Character [26] = 1;
		Character [27] = 1;
		Character [28] = 1;
		Character [29] = 1;
		Character [30] = 1;
		Character [31] = 1;
		Character [32] = 1;
		Character [33] = 2;
		Character [34] = 1;
		Character [35] = 2;
		Character [36] = 1;
		Character [37] = 1;
		Character [38] = 1;
		Character [39] = 1;
		Character [40] = 1;
		Character [41] = 1;
		Character [42] = 1;
		Character [43] = 1;

		// These scene numbers line up with the GetTotalDialog counts written further down, e.g.
		// scene 18 spans rows 32 to 43, twelve rows, matching GetTotalDialog18 = 12.
		SceenKey [0] = 1;
		SceenKey [1] = 1;
		SceenKey [2] = 1;
		SceenKey [3] = 1;
		SceenKey [4] = 1;
		SceenKey [5] = 1;
		SceenKey [6] = 1;
		SceenKey [7] = 1;
		SceenKey [8] = 11;
		SceenKey [9] = 11;
		SceenKey [10] = 2;
		SceenKey [11] = 12;
		SceenKey [12] = 12;
		SceenKey [13] = 3;
		SceenKey [14] = 3;
		SceenKey [15] = 13;
		SceenKey [16] = 4;
		SceenKey [17] = 4;
		SceenKey [18] = 4;
		SceenKey [19] = 4;
		SceenKey [20] = 4;
		SceenKey [21] = 14;
		SceenKey [22] = 14;
		SceenKey [23] = 5;
		SceenKey [24] = 15;
		SceenKey [25] = 15;
		SceenKey [26] = 6;
		SceenKey [27] = 16;
		SceenKey [28] = 16;
		SceenKey [29] = 7;
		SceenKey [30] = 17;
		SceenKey [31] = 8;
		SceenKey [32] = 18;
		SceenKey [33] = 18;
		SceenKey [34] = 18;
		SceenKey [35] = 18;
		SceenKey [36] = 18;
		SceenKey [37] = 18;
		SceenKey [38] = 18;
		SceenKey [39] = 18;
		SceenKey [40] = 18;
		SceenKey [41] = 18;
		SceenKey [42] = 18;
		SceenKey [43] = 18;


		// Each string's index has to line up with the same index in SceenKey, UN_KEY and
		// Character, because Update builds the key and the stored value from all four at once.
		USA_Dialogs [0] = "Hello, you must be Mr.Hudson's nephew, Charlie Quinn? I am Lieutenant Ray Bennet.  	";
		USA_Dialogs [1] = "Hello, Lieutenant! Yes I am Charlie. My aunt found my uncle when she returned from her morning walk.        ";
		USA_Dialogs [2] = "What an awful thing to see. Where is your aunt?  	";
		USA_Dialogs [3] = "The poor dear is resting. She is much shaken. Especially after the fights they have been having.   	";
		USA_Dialogs [4] = "Fights?     	";
		USA_Dialogs [5] = "More like arguments. My uncle was going to give all his money to charities around the world. She of course wasn't happy.       ";
		USA_Dialogs [6] = "I understand.   	";
		USA_Dialogs [7] = "I'll let you carry on with the investigation. I'll be at my aunt's side.     ";
		USA_Dialogs [8] = "Why would there be a muddy shoe print in an otherwise clean bathroom? It is certainly not the victim's.     ";
		USA_Dialogs [9] = "Someone tried to wipe it off hurriedly as well. Something is not right here.    	";
		USA_Dialogs [10] = "If Mr. Hudson was murdered, there has to be clues around here somewhere.	     ";
		USA_Dialogs [11] = "The new tire tracks are very muddy. Whatever car they belong to, it was recently in a very muddy area.   	";
		USA_Dialogs [12] = "Maybe Mr.Quinn can help me.      	";
		USA_Dialogs [13] = "Mr. Quinn is out for now. This was his old room, before he moved out into his own place. 	    ";
		USA_Dialogs [14] = "I will look around, just in case.  	";
		USA_Dialogs [15] = "From the looks of it, it seems Mr. Quinn was an addictive gambler. Is he still one now?    	";
		USA_Dialogs [16] = "Mrs. Hudson, I am sorry for your loss. Do you know of anyone who might have wanted to harm your husband? 	    ";
		USA_Dialogs [17] = "My husband was a generous man detective with no enemies.    	";
		USA_Dialogs [18] = "How did you feel when he shared his intention of giving his money to the needy?    	";
		USA_Dialogs [19] = "I was coming to terms with it. But that was my John.   	";
		USA_Dialogs [20] = "Thank you for your help ma'am. I'll carry on with the investigation.     ";
		USA_Dialogs [21] = "Mrs. Hudson was being blackmailed. By who?     	";
		USA_Dialogs [22] = "This case is not making any sense. I have to find out how he was electrocuted.    	";
		USA_Dialogs [23] = "Maybe he was electrocuted by an appliance in the kitchen.	    ";
		USA_Dialogs [24] = "Every appliance in the kitchen is intact. Which appliance does the plug belong to? I have to be more thorough.       	";
		USA_Dialogs [25] = "Might be able to find something in the living room.  	";
		USA_Dialogs [26] = "I must search this house from top to bottom if I am to figure this case out.  	  ";
		USA_Dialogs [27] = "Host of a cooking show? I am sure it pays well but enough to keep up with his gambling addiction?	   ";
		USA_Dialogs [28] = "The set of a cooking show must have many electric appliances. I should head over there.     ";
		USA_Dialogs [29] = "Let's see what I can find here. 	  ";
		USA_Dialogs [30] = "I have the murder weapon. I just need the confession. Better head over to Mr. Quinn's place.       ";
		USA_Dialogs [31] = "While Mr. Quinn is not here, I will search his house.     ";
		USA_Dialogs [32] = "Hello Mr. Quinn.      ";
		USA_Dialogs [33] = "What are you doing here?	    ";
		USA_Dialogs [34] = "Mr. Quinn, you are under arrest for the murder of your uncle.	      ";
		USA_Dialogs [35] = "What rubbish? You have no proof, no motive. How can you accuse me just like that?      	";
		USA_Dialogs [36] = "You see  motive was the easiest thing. With your mounting debt, you were hoping your uncle's inheritance will help you.      ";
		USA_Dialogs [37] = "But when you heard, he was going to give it all to charity, you became desperate. 	";
		USA_Dialogs [38] = "You murdered him and conveniently misdirected me towards your aunt.   	  ";
		USA_Dialogs [39] = "You even placed the blackmail letter so I would think she had motive.	     ";
		USA_Dialogs [40] = "But it was your gambling habit that helped us get on the right track.	     ";
		USA_Dialogs [41] = "Congratulations, you have solved the mystery behind Jerry Peterson's murder.	     ";
		USA_Dialogs [42] = "There are plenty of other cases out there just waiting to be solved by Ray Bennet.	     ";
		USA_Dialogs [43] = "Try out the other episodes from Mystery Case.	     ";



	



		// Each count equals the number of SceenKey entries with that scene number, e.g. scene 4
		// covers rows 16 to 20 and gets 5, and scene 1 covers rows 0 to 7 and gets 8. Adding or
		// removing a dialog row means changing the matching count. These values are rewritten on
		// every Start.
		PlayerPrefs.SetInt ("GetTotalDialog1", 8);
		PlayerPrefs.SetInt ("GetTotalDialog2", 1);
		PlayerPrefs.SetInt ("GetTotalDialog3", 2);
		PlayerPrefs.SetInt ("GetTotalDialog4", 5);
		PlayerPrefs.SetInt ("GetTotalDialog5", 1);
		PlayerPrefs.SetInt ("GetTotalDialog6", 1);
		PlayerPrefs.SetInt ("GetTotalDialog7", 1);
		PlayerPrefs.SetInt ("GetTotalDialog8", 1);
		PlayerPrefs.SetInt ("GetTotalDialog11", 2);
		PlayerPrefs.SetInt ("GetTotalDialog12", 2);
		PlayerPrefs.SetInt ("GetTotalDialog13", 1);
		PlayerPrefs.SetInt ("GetTotalDialog14", 2);
		PlayerPrefs.SetInt ("GetTotalDialog15", 2);
		PlayerPrefs.SetInt ("GetTotalDialog16", 2);
		PlayerPrefs.SetInt ("GetTotalDialog17", 1);
		PlayerPrefs.SetInt ("GetTotalDialog18", 12);

	




		// DEFAULT LANGUAGE

		if (PlayerPrefs.GetInt ("GLC") == 0) {
			// GLC reading 0, which PlayerPrefs.GetInt also returns for a key never saved, forces
			// language 1 and stores it as the choice.
			AppCount.LanguageSelected = 1;
			PlayerPrefs.SetInt ("SelectedLanuuage",1);
				} else {
				// A saved 0 is treated as no choice and replaced with 1, so LanguageSelected never
				// starts as 0.
				if(PlayerPrefs.GetInt("SelectedLanuuage")==0)
					{
					AppCount.LanguageSelected=1; // SET ENGLISH AS DEFAULT
					PlayerPrefs.SetInt("SelectedLanuuage",1);
					}else
					{
					// Any other saved value is used as is; values outside 1 to 3 match no case in
					// Update.
					AppCount.LanguageSelected=PlayerPrefs.GetInt("SelectedLanuuage"); // CHANGER TO SELECTED LANGUAGE
					}
				}
		// Raising the flag makes the next Update write the chosen language's text into
		// PlayerPrefs.
		AppCount.LanguageChanged = true;
	}

	/// <summary>
	/// Checks AppCount.LanguageChanged every frame and works only on frames where it is true; other
	/// code switches language by setting LanguageSelected and then raising the flag.
	/// </summary>
	void Update(){

		if (AppCount.LanguageChanged) {

			// A value outside 1 to 3 writes nothing but still reaches the save and flag reset
			// after the switch.
			switch (AppCount.LanguageSelected) {

			// English branch: interface text goes to LANG keys, and dialog goes to keys built from
			// scene and entry, e.g. row 0 writes its text to "1DialogGet0" and stores 1 under
			// "1CharGet0".
			case 1:
				// Loops over the whole IndexSize length. Indexes 58 and up hold 0 in
				// UN_KEY_COMMONLANG and null text, so they are skipped and do not overwrite "LANG0".
				for (int i = 0; i < UN_KEY_COMMONLANG.Length; i++) {

					if (USA [i] != null)
						PlayerPrefs.SetString ("LANG" + UN_KEY_COMMONLANG [i], USA [i]);

					UpdateLanguageComplete[i] = true;
				}

				// Runs over all IndexSize rows; rows 44 and up carry scene 0 and entry 0, so each
				// of them writes to "0DialogGet0" and "0CharGet0" in turn.
				for (int i = 0; i < UN_KEY.Length; i++) {
					PlayerPrefs.SetString (SceenKey [i]+"DialogGet" + UN_KEY [i], USA_Dialogs[i]);
					PlayerPrefs.SetInt (SceenKey [i]+"CharGet"+UN_KEY[i], Character[i]);
					// Logs both keys for every row on each language change, giving two console
					// lines per row.
					print("Key = "+SceenKey [i]+"DialogGet" + UN_KEY [i]);
					print("Char = "+SceenKey [i]+"CharGet"+UN_KEY[i]+" <> Rate = "+Character[i]);
				}
						
				break;

		// The Spanish and Portuguese branches store dialog under "Dialog" and "Dialogterm" keys
		// numbered only by UN_KEY, with no scene prefix, so rows from different scenes with the
		// same entry number write the same key and the highest row index is the one left.
		case 2:
			for (int i = 0; i < UN_KEY_COMMONLANG.Length; i++) {

				// Skipping a null row leaves its key holding whatever was written before, such as
				// the previous language's text.
				if (Spanish [i] != null)
					PlayerPrefs.SetString ("LANG" + UN_KEY_COMMONLANG [i], Spanish [i]);
				UpdateLanguageComplete[i] = true;
			}

			for (int i = 0; i < UN_KEY.Length; i++) {
				PlayerPrefs.SetString ("Dialogterm" + UN_KEY [i], CH_TEM [i].ToString());
				PlayerPrefs.SetString ("Dialog" + UN_KEY [i], Spanish_Dialogs[i]);
			}
			break;


		// Same steps as the Spanish branch, reading the Portuguese tables.
		case 3:
			for (int i = 0; i < UN_KEY_COMMONLANG.Length; i++) {

				if (Portuguese [i] != null)
					PlayerPrefs.SetString ("LANG" + UN_KEY_COMMONLANG [i], Portuguese [i]);
				UpdateLanguageComplete[i] = true;
			}

			for (int i = 0; i < UN_KEY.Length; i++) {
				PlayerPrefs.SetString ("Dialogterm" + UN_KEY [i], CH_TEM [i].ToString());
				PlayerPrefs.SetString ("Dialog" + UN_KEY [i], Portuguese_Dialogs[i]);

			}
			break;

				
			}
			// Saving the choice lets Start's next run pick the same language; clearing the flag
			// stops the writes from repeating every frame.
			PlayerPrefs.SetInt ("SelectedLanuuage", AppCount.LanguageSelected);
			AppCount.LanguageChanged = false;
	}

	}
}
