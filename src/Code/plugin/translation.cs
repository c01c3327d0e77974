/*
 * Chooses the tab captions and the settings text by the current thread's culture. Each method
 * reads the three-letter ISO 639-2 language name and switches on it. German and French are each
 * matched under several codes. Spanish has its own strings only in the settings caption and the
 * settings body. English, Japanese and any unmatched code get English text. All strings are inline
 * literals, so adding a language means adding a case to each method that should translate it.
 */
using System;
using System.Resources;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PD10WhsPlugIn
{
    /// <summary>
    /// The class is stateless, and every method reads the culture again on each call. Results
    /// therefore follow the calling thread's CurrentCulture at that moment, not its
    /// CurrentUICulture.
    /// </summary>
    public class Translation
    {
        /// <summary>
        /// Every listed case falls through to default, so any culture, for example "deu" or "jpn",
        /// gets the same main-tab caption.
        /// </summary>
        public static string GetMainTabText()
        {
            // ThreeLetterISOLanguageName returns lowercase codes such as "eng" for en-US or "deu"
            // for de-DE. The invariant culture returns "ivl", which falls to default.
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName)
            {
                case "eng":
                case "deu": case "ger": case "gmh": case "goh": case "gem":                
                case "jpn":
                case "fra": case "fre": case "frm": case "fro":
                default:
                    return "PerfectDisk 10";
            }
        }

        /// <summary>
        /// This caption appears on the settings tab. GetSettingsTabContent switches on the same set
        /// of codes, so a culture that gets a translated caption here also gets a translated body.
        /// </summary>
        public static string GetSettingsTabText()
        {
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName)
            {
                // "jpn" shares the English branch, so a Japanese culture sees the English caption.
                case "eng":
                case "jpn":
                    return "PD10 Setting Tab";
                // A de-DE culture reports "deu". The other codes on this line are routed to the
                // same German caption.
                case "deu": case "ger": case "gmh": case "goh": case "gem":
                    return "Registerkarte „PD10 Einstellungen“";
                case "fra": case "fre": case "frm": case "fro":
                    return "Onglet Paramètres PerfectDisk 10";
                // "spa" is matched only in the two settings methods, so an es-ES culture gets
                // Spanish settings text but the shared main-tab caption.
                case "spa":
                    return "Ficha Configuración de PD10";
                // Any code that is not listed, for example "ita", falls back to the English
                // caption.
                default:
                    return "PD10 Setting Tab";
            }
        }

        /// <summary>
        /// HomeServerSettingsExtender's constructor calls this once to fill its label. The \n
        /// sequences split the text into lines, and \n\n leaves a blank line between paragraphs.
        /// </summary>
        public static string GetSettingsTabContent()
        {
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.ThreeLetterISOLanguageName)
            {
                // English and Japanese return a literal identical to the default branch. Editing
                // one copy leaves the other unchanged, so both must be changed together to keep
                // them in step.
                case "eng":
                case "jpn":
                    return "Automatically boost the performance of your entire Windows Home Server environment with PerfectDisk 10 for Windows Home Server, which gives you:\n\n- Patented SMARTPlacement optimization technology with single-pass defragmentation for your Windows Home Server and client computers.\n- Exclusive Space Restoration Technology for total free space consolidation on your Windows Home Server and client computers.\n\nYou will experience performance as if your server and computers are brand new - all done automatically without you even thinking about it.\n\nTo change PerfectDisk 10 for Windows Home Server settings, click on the 'PerfectDisk 10' tab at the top of the Windows Home Server Console, select 'Defragmentation' pane and click 'PerfectDisk Settings' button.\n\nTo change the drive settings for PerfectDisk 10 for Windows Home Server, click on the 'Drive Properties' button on the 'Defragmentation' pane.\n";
                // The German body is chosen by the same five codes as the German caption in
                // GetSettingsTabText.
                case "deu": case "ger": case "gmh": case "goh": case "gem":
                    return "Steigern Sie automatisch die Leistung Ihrer gesamten Windows Home Server-Umgebungmit PerfectDisk 10 für Windows Home Server. Genießen Sie folgende Vorteile:\n\n- Patentierte SMARTPlacement-Optimierung mit Einzellauf-Defragmentierungfür Ihren Windows Home Server und Ihre Client-Computer.\n- Exklusive Space Restoration Technology für die totale Freispeicherkonsolidierung auf Ihrem Windows Home Server und Ihren Client-Computern.\n\nErleben Sie eine Leistung, als wären Server und Computer brandneu – alles verläuft automatisch, ohne dass Sie daran denken müssen.\n\nUm die Einstellungen von PerfectDisk 10 für Windows Home Server zu ändern, klicken Sie auf die Registerkarte „PerfectDisk 10“ oben auf der Windows Home Server-Konsole, wählen Sie das Fenster „Defragmentierung“, und klicken Sie auf die Schaltfläche „PerfectDisk-Einstellungen“.\n\nUm die Laufwerkeinstellungen in PerfectDisk 10 für Windows Home Server zu ändern, klicken Sie im Fenster „Defragmentierung“ auf die Schaltfläche „Laufwerkeigenschaften“.\n";
                // The French body is matched by the same four codes as the French caption.
                case "fra": case "fre": case "frm": case "fro":
                    return "Améliorez la performance de l'ensemble de votre environnement Windows Home Server, de manière automatisée, à l'aide de PerfectDisk 10 for Windows Home Server, qui vous offre les avantages suivants :\n\n- L'optimisation brevetée SMARTPlacement alliée à la défragmentation à passage unique de votre serveur Windows Home Server et de vos ordinateurs client.\n- La technologie Space Restoration Technology exclusive de restauration de l'espace permettant une consolidation intégrale de l'espace libre de votre serveur Windows Home Server et de vos ordinateurs client.\n\nLa performance de vos ordinateurs et serveur sera comme à l'état neuf - automatiquement, sans que vous soyez obligé d'intervenir.\n\nPour modifier les paramètres de PerfectDisk 10 for Windows Home Server, cliquez sur l'onglet 'PerfectDisk 10' en haut de la console Windows Home Server, sélectionnez le volet 'Défragmentation', puis cliquez sur le bouton 'Paramètres PerfectDisk'.\n\nPour modifier les paramètres de PerfectDisk 10 for Windows Home Server relatifs à un lecteur, cliquez sur le bouton 'Propriétés du lecteur' dans le volet 'Défragmentation'.\n";
                case "spa":
                    return "Mejore automáticamente el rendimiento de todo el entorno de Windows Home Server con PerfectDisk 10 for Windows Home Server, que le ofrece:\n\n- tecnología de optimización patentada SMARTPlacement con desfragmentación en un solo pase para Windows Home Server y equipos cliente.\n- tecnología exclusiva de restauración de espacio que consolida todo el espacio libre en Windows Home Server y los equipos cliente.\n\nLos servidores y los equipos funcionarán como si fueran completamente nuevos: todo de manera automática y sin preocupaciones.\n\nPara cambiar la configuración de PerfectDisk 10 for Windows Home Server, haga clic en la ficha 'PerfectDisk 10' que se encuentra en la parte superior de la consola de Windows Home Server, seleccione el panel de desfragmentación y haga clic en el botón 'Configuración de PerfectDisk'.\n\nPara cambiar la configuración de la unidad de PerfectDisk 10 for Windows Home Server, haga clic en el botón 'Propiedades de la unidad' en el panel de desfragmentación.\n";
                // This is the same literal as the "eng"/"jpn" branch, shown for every language not
                // listed above.
                default:
                    return "Automatically boost the performance of your entire Windows Home Server environment with PerfectDisk 10 for Windows Home Server, which gives you:\n\n- Patented SMARTPlacement optimization technology with single-pass defragmentation for your Windows Home Server and client computers.\n- Exclusive Space Restoration Technology for total free space consolidation on your Windows Home Server and client computers.\n\nYou will experience performance as if your server and computers are brand new - all done automatically without you even thinking about it.\n\nTo change PerfectDisk 10 for Windows Home Server settings, click on the 'PerfectDisk 10' tab at the top of the Windows Home Server Console, select 'Defragmentation' pane and click 'PerfectDisk Settings' button.\n\nTo change the drive settings for PerfectDisk 10 for Windows Home Server, click on the 'Drive Properties' button on the 'Defragmentation' pane.\n";
            }
        }
    }
}
