using System;

namespace LabMaster
{
    class LicenseChecker
    {
        private static int KEYLENGTH = 100;

        private int[] key = new int[KEYLENGTH];
        private string _textKey;

        public string GetTextKey()
        {
            return _textKey;
        }

        public void ReadKey(System.String fileName)
        {
            try
            {

                System.String line = System.IO.File.ReadAllText(fileName);
                
                line = line.Trim();
                _textKey = line;
                int k = 0;
                // First character should be dash
                char c = line[k++];
                for (int i=0; i<LicenseChecker.KEYLENGTH; i++) {

                    char c1 = line[k++];
                    char c2 = line[k++];
                    char c3 = line[k++];
                    char c4 = line[k++];
                    System.String str = "" + c1 + c2 + c3 + c4;
                    int v = Int32.Parse(str);
                    key[i] = v;
                }

                // Last character should also be dash

                c = line[k++];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        
        
        }

        public bool ValidateKey() {

            int check;

            // Validate part 1
            check = 0;
            for (int i=1; i<90; i++) {
                check += key[i];
            }
            check %= 1000;
            if (!key[0].Equals(check))
                return false;

            // Validate part 2
            check = 0;
            for (int i= 30; i<80; i++) {
                check += key[i];
            }
            check %= 1000;
            if (!key[99].Equals(check))
                return false;


            // Validate part 3
            check = 0;
            for (int i= 20; i<70; i+=2) {
                check = check | key[i];
            }
            check %= 1000;
            if (!key[98].Equals(check))
                return false;

            // Validate part 4
            check = 0;
            for (int i= 10; i<40; i++) {
                check = check ^ key[i];
            }
            check %= 1000;
            if (!key[97].Equals(check))
                return false;

            // Validate part 5
            check = 0;
            for (int i = 15; i < 80; i+=3)
            {
                check = check ^ key[i];
            }
            check %= 1000;
            if (!key[96].Equals(check))
                return false;

            // Validate part 6
            check = 0;
            for (int i= 7; i<85; i++) {
                check += key[i];
            }
            check %= 1000;
            if (!key[95].Equals(check))
                return false;

            check = 10;
            for (int i= 9; i < 83; i++) {
                check += key[i];
            }
            check %= 1000;
            if (!key[94].Equals(check))
                return false;

            check = 0;
            for (int i=0; i<100; i++) {
                    if (i != 93)
                        check += key[i];
            }
            check %= 1000;
            if (!key[93].Equals(check))
                return false;

            return true;
        }

        public bool IsLabEdition()
        {
            if (((UInt16)key[15]) == ((UInt16)'L') &&
                (UInt16)key[25] == (UInt16)'M' &&
                    (UInt16)key[35] == (UInt16)'L' &&
                        (UInt16)key[45] == (UInt16)'E' &&
                            (UInt16)key[55] == (UInt16) 'D' )
                return true;

            return false;
        }


        public bool IsHomeEdition()
        {
            if (((UInt16)key[15]) == ((UInt16)'L') &&
                (UInt16)key[25] == (UInt16)'M' &&
                    (UInt16)key[35] == (UInt16)'H' &&
                        (UInt16)key[45] == (UInt16)'E' &&
                            (UInt16)key[55] == (UInt16) 'D' )
                return true;

            return false;
        }
    }
}
