using System.Collections.Generic;
using System.Linq;

namespace System.Strings
{
    /// <summary>
    /// Reversible text substitution over ten fixed character tables. A result is the Base64 of a
    /// marker byte, then one table position per character, then the table number as an ASCII digit.
    /// </summary>
    public static class Crypto
    {
        /// <summary>
        /// Decrypt finds each character by its position here, so reordering, adding or removing
        /// characters in a table breaks every value already encoded with it.
        /// </summary>
        static readonly string[] shuffleMap = {
        "ncFùJbE*Ù^;Mföoæ7a8Îz:È|Ô6àè3ÄÂr_Ïkd/äÆZvûêÀH%@ü>#4îÊ&1ô)Oé!+,=uWjR\"XÖAâpB}.9<lPL$SïxTCVIÿh~ ÜQKË[Û(sg`'içÉY5yÇtq0{eNë-DGU2w?\\]m"
        ,"oB&Ï96`:I=nÖm;\\A LÈOïè'k}~vU*f5>0Æc<téN?sÇûü4%1u{ÀÂK|æjÿ^wZrTd$ê-WÎÄE\"!([zXà72/,Fbx3]öVgiçhËy#YCùSäpHeÔ.ë8ÛÊ@JGPDal_M)QÉôîRÜâqÙ+"
        ,"vEï3gÜ=âCÿÔLw\\2cH_QSëô'?àæö.î(9Ï4n5jä@Mû>\"ÆtO+hoNk%ÇbzË~IÀTÊèXêeAU^|/Jü0É;u xFsV&}[8Ä-ùqmi`BKDd7]é#p<Ù!YZ{1:G$6yÎflÖÈ,P)WarÛÂ*Rç"
        ,"û\\Cù[Zy9kz1ÿÂFöaSH?(]:8.b\"QTÊÇ%<s Pjuç6*)-tÉ_ËÏEê!Ræüô$pcïÔ#,ÛD;XLf^gneéV4Ö7BJÆOY3ëÀ`+K/Ä2{U@ÎGmî&5vA=}lhrâÈ~dÙWoè|IÜ0Mix'wäN>qà"
        ,")0{Çq+üÉuG&zaÿéTfxËoC #%Ökîô4P^=,hàDÔèÙcj1`?OÀ'êXRK-<igsYSlù$ï]dæ/QwLmärÊÏ_:ö.Z>vëÆÄ7â@ÎUtp;n5y\\!F~|ÈAVIBN}ÜJH*çÂEM92\"eû3(8b6Û[W"
        ,"*(5#bZ07MÜîGÏ$Û]Æé-OEB\"9i@nt%à`:HTF&ÔuR^ÀÖCWjÂÄ;Çü[xÉûä8ÎU|hâÙôSarêgA.çeæ<m' XPV{ÿ\\èkËJï=öNos6!l1I_Y?Qp>që,ÈDz+fy2L)/4}K~vÊùcdw3"
        ,"q#ÂË|ys3PEÇ.!éôâ<bÎ2,æn;{ÉÀ)ë$d DêuORük4vFaÿäX6ÛA/(ûÆ=ïSÊK%jG_~pÜ9öù?8^Y>ceJi\"Mlm*xÖ`wVÔU\\-BT[Ï}HtzÄNîç1&f7oÙ5@+àLÈQ:WèZ']CrhgI0"
        ,"ÀÆPêQÿq`OÛëkDZ$æâIÖ|È\"r54/Hvf[;Ä\\B+U1mÉS)%yu,-KÙéaoT=wË.jdhè<}~#F&ÏE!@G]2_0'3XlWCJàÜznäV^:?ügNRYc6x>bçùtAL 9ÔûÊM78eps(*Îiïôî{ÇöÂ"
        ,"&Küô^a/CH]ÂiP3~;[QNsfT6u À<èFÙ%âvöÈ,Æû1{î2Gr!ê}7>$q(ëËxho`0ÎtWbORJYæjÜX:-kz)ln*éàäï=Ê|Aù\\\"9mw_@ÿZ#ÉIDLÖ.?V+ÔcS'EMed5Ï4ÛBUÄygÇ8çp"
        ,"q4ÈgP~*(+2%u0CF<a`e:ö_s^jAÄîÊ6=Kâ-m#Y7iévÆfäæ'\\Z?&9À h$Û.3è)To!ÎNôGËEÿ\"S;ÂùÇLDdIÙëÜ]QlWbw,É@/[}V>çüOÏHM1|RnàX8k{Jïtry5ûÖpzUBêÔcx"
        }; 

        /**
         * ********************************************************* Encode
         * Description : encode une chaîne de caractère pour la rendre illisible
         * Entrée      : value la chaîne à encoder 
         * 
         * Sortie      : le résultat encodé sous forme de string
         * ********************************************************** 
         */
        public static string Encrypt(string value)
        {
            string result = string.Empty;
            List<Byte> bytes = new List<byte>();
            int index;
            
            try{
                var random = new Random();
                // Next's upper bound is exclusive, so the table number is 0 to 9 and always a
                // single digit.
                index = random.Next(0, 10); // quelle table prendre parmi les 10 dispo, et parmi toutes les possibilités
                bytes.Add((byte)shuffleMap[index][0]);
                foreach(char c in value){
                    // A character absent from the table gives -1, stored as byte 255. Decrypt then
                    // fails, so the round-trip check makes the result empty.
                    int newCharIndex = shuffleMap[index].IndexOf(c);
                    bytes.Add((byte)newCharIndex);
                }
                // The trailing byte is the digit character, not the number: table 3 gives '3',
                // byte 51.
                bytes.Add((byte)index.ToString()[0]);
                // Base64 of n bytes takes 4 × ceil(n/3) characters, and the check below rejects
                // more than 50. 34 characters give 36 bytes and 48 characters; 35 give 37 bytes
                // and 52 characters, so at most 34 characters can be encrypted.
                result = Convert.ToBase64String(bytes.ToArray());

                // On vérifie la taille et la validité du cryptage
                if (result.Length > 50 || (Decrypt(result) != value)) return string.Empty;
            }
            catch (Exception){
                // A null value throws in the loop and ends here, giving an empty string like any
                // other failure.
                result = string.Empty;
            }
            return result; 
        }

        /**
         * ********************************************************* Decode
         * Description : décode une chaîne de caractère pour avoir le résultat original
         * Entrée      : value la chaîne à décoder 
         * 
         * Sortie      : le résultat décodé sous forme de string
         * ********************************************************** 
         */
        public static string Decrypt(string value)
        {
            string result = string.Empty;
            int whichTable = -1;
            try{
                // Null or invalid Base64 throws and yields an empty result. An empty value gives
                // no bytes, so bytes[0] throws as well.
                List<Byte> bytes = Convert.FromBase64String(value).ToList();

                // On teste les 10 tables (vérif beginning et ending), pour savoir si la table utilisée pour encoder fait partie des 10
                for (int i = 0; i <= 9; i++){
                    // A table is accepted only when both the first byte and the trailing digit
                    // match it.
                    if ((byte)shuffleMap[i][0] == bytes[0] && i.ToString() == ((char)bytes[bytes.Count - 1]).ToString())
                    {whichTable = i; break;}
                }

                if (whichTable == -1)
                {return string.Empty;}

                bytes.RemoveAt(bytes.Count - 1);
                bytes.RemoveAt(0);
                foreach (byte b in bytes){
                    // A byte past the end of the table throws, and the whole result becomes empty.
                    result += shuffleMap[whichTable][b];
                }

            }
            catch (Exception){
                result = string.Empty;
            }
            return result; 
        }

        /**
         * ********************************************************* IsValid
         * Description : teste si tous les caractères de la chaîne sont supportés
         * Entrée      : value chaîne à tester 
         * 
         * Sortie      : true ou false
         * ********************************************************** 
         */
        public static bool IsValid(string value)
        {
            foreach (char c in value)
            {
                // Only table 0 is checked. An empty string counts as valid.
                if (!shuffleMap[0].Contains(c))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool IsSecure(string value)
        {
            // Six characters or more.
            return value.Length > 5;
        }

        /**
         * ********************************************************* IsCrypted
         * Description : teste si la chaine est cryptée
         * Entrée      : value chaîne à tester 
         * 
         * Sortie      : true ou false
         * ********************************************************** 
         */
        public static bool IsCrypted(string value)
        {
            // An encrypted empty string decrypts to an empty string, so it is reported as not
            // encrypted.
            return (Decrypt(value).Length > 0);
        }
    }
}
