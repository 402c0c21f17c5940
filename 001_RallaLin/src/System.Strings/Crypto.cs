using System.Collections.Generic;
using System.Linq;

namespace System.Strings
{
    public static class Crypto
    {
        static readonly string[] shuffleMap = {
        "SHUFFLE_TABLE_0_PLACEHOLDER"
        ,"SHUFFLE_TABLE_1_PLACEHOLDER"
        ,"SHUFFLE_TABLE_2_PLACEHOLDER"
        ,"SHUFFLE_TABLE_3_PLACEHOLDER"
        ,"SHUFFLE_TABLE_4_PLACEHOLDER"
        ,"SHUFFLE_TABLE_5_PLACEHOLDER"
        ,"SHUFFLE_TABLE_6_PLACEHOLDER"
        ,"SHUFFLE_TABLE_7_PLACEHOLDER"
        ,"SHUFFLE_TABLE_8_PLACEHOLDER"
        ,"SHUFFLE_TABLE_9_PLACEHOLDER"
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
            string valueToEncrypt = value;
            List<Byte> bytes = new List<byte>();
            int index;
            
            try{
                var random = new Random();
                index = random.Next(0, 10); // quelle table prendre parmi les 10 dispo, et parmi toutes les possibilités
                bytes.Add((byte)shuffleMap[index][0]);
                foreach(char c in valueToEncrypt){
                    int newCharIndex = shuffleMap[index].IndexOf(c);
                    bytes.Add((byte)newCharIndex);
                }
                bytes.Add((byte)index.ToString()[0]);
                result = Convert.ToBase64String(bytes.ToArray());

                // On vérifie la taille et la validité du cryptage
                if (result.Length > 50 || (Decrypt(result) != value)) return string.Empty;
            }
            catch (Exception){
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
        public static string Decrypt(string valuee)
        {
            string result = string.Empty;
            int whichTable = -1;
            try{
                List<Byte> bytes = Convert.FromBase64String(valuee).ToList();

                // On teste les 10 tables (vérif beginning et ending), pour savoir si la table utilisée pour encoder fait partie des 10
                char ch;
                for (int i = 0; i <= 9; i++){
                    if ((byte)shuffleMap[i][0] == bytes[0] && i.ToString() == ((ch = (char)bytes[bytes.Count - 1]).ToString()))
                    {whichTable = i; break;}
                }

                if (whichTable == -1)
                {return string.Empty;}

                bytes.RemoveAt(bytes.Count - 1);
                bytes.RemoveAt(0);
                foreach (byte b in bytes){
                    result += shuffleMap[whichTable][(int)b];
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
                if (!shuffleMap[0].Contains(c))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool IsSecure(string value)
        {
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
            return (Decrypt(value).Length > 0);
        }
    }
}
