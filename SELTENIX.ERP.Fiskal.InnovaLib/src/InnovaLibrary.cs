/*
 * Drives a fiscal printer over a ComPort. Each public command builds an InnovaCommand, and
 * TranslateToBytes frames it. ExecuteCommand then flushes the port, writes the frame, collects
 * whatever arrives during a fixed time window and turns that reply into an integer error code.
 * Query commands pass an InnovaResponse that splits the reply into data and error status; the
 * other commands only search the reply for "#Z". OpenPort has to run first, because it applies the
 * port settings and sends LBSERM(3). Later writes reopen a closed port with its last settings but
 * do not resend LBSERM.
 */
using System;
using System.Linq;


namespace SELTENIX.ERP.Fiskal.InnovaLib
{
    public class InnovaLibrary
    {
        /// <summary>
        /// One port per instance; every command and raw byte exchange in this class goes through
        /// it.
        /// </summary>
        ComPort comPort = new ComPort();


        private void SendCommand(InnovaCommand cmd)
        {
            byte[] buffer = cmd.TranslateToBytes();
            comPort.WriteBytes(buffer);
        }

        /// <summary>
        /// Query overload with a 100 ms default window; LBFSTRQ calls the three-argument overload
        /// with 1000 ms instead.
        /// </summary>
        private int ExecuteCommand(InnovaCommand cmd,InnovaResponse response)
        {
            return ExecuteCommand(cmd, response, 100);
        }

        /// <summary>
        /// Returns response.ErrorCode, which stays 0 when Interprate does not find exactly two
        /// ESC-backslash separated parts in the reply.
        /// </summary>
        private int ExecuteCommand(InnovaCommand cmd, InnovaResponse response, int responseTimeout)
        {
            comPort.FlushPort();
            SendCommand(cmd);
            string resp = ReadResponse(responseTimeout);
            response.Interprate(resp);
            return response.ErrorCode;
        }

        private int ExecuteCommand(InnovaCommand cmd, int responseTimeout)
        {
            comPort.FlushPort();
            SendCommand(cmd);
            string textResponse = ReadResponse(responseTimeout);
            // Any "#Z" in the reply is taken as an error status, and GetLastErrorFromLBERSTS
            // parses the digits before the last "#Z": a reply ESC "P12#Z" gives 12. A reply
            // without "#Z", including an empty one after a silent window, returns 0.
            if (textResponse.Contains("#Z"))
            {
                int err = InnovaResponse.GetLastErrorFromLBERSTS(textResponse);
                return err;

            }
            
            return 0;

        }

        /// <summary>
        /// Non-query commands wait 1000 ms by default, so each such call takes at least one second.
        /// </summary>
        private int ExecuteCommand(InnovaCommand cmd)
        {
            return ExecuteCommand(cmd, 1000);
        }

        #region Envelope Commands
        public int Send_ENQ()
        {
            // Sends one byte built from the hex text and returns the first byte that comes back.
            // ReadByte blocks up to the 1000 ms ReadTimeout set by ComPort.OpenPort and throws
            // TimeoutException if nothing arrives.
            comPort.WriteHex("05");
            int response = comPort.ReadByte();

            
            return response;
        }

        public int Send_DLE()
        {
            comPort.WriteHex("10");
            int response = comPort.ReadByte();
           

            return response;
        }

        public string ReadResponse(int timeout)
        {
            // Always waits the full timeout and returns everything read meanwhile, so a longer
            // window slows every command but lets a slow reply arrive whole; null or empty becomes
            // string.Empty so callers can use Contains.
            string response = comPort.ReadBytesSpecifiedTime(timeout);
            if (string.IsNullOrEmpty(response))
                return string.Empty;

            return response;
        }
        #endregion

        #region Libarry Commands
        public int OpenPort(string portName, int baudRate)
        {
            
            comPort.OpenPort(portName, baudRate);
            // LBSERM is sent with Ps=3 right after opening, and its error code, not the open
            // result, is what the caller gets.
            int response = LBSERM(3); //LBSERM is first method to be called by librarty   

            return response;
        }

        public void ClosePort()
        {
            comPort.ClosePort();
        }

        public int LBTRSHDR(int Pl, string numer_systemowy)
        {
            // Produces Pl, the command code and "#" plus numer_systemowy, so Pl=1 and "ABC" give
            // 1$h#ABC before framing.
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBTRSHDR)
            {
                IntParams = new[] { Pl },
                StringParam= string.Format("#{0}",numer_systemowy)
            };
            int response = ExecuteCommand(cmd);
            return response;
        }

        /// <summary>
        /// Zostaje uruchomiony 22 razy(21 paragnów max +1 na podsumowanie)
        /// Pl -     [0,1] jeśli wartość = 0 to paragon drukowany ma stopkę i przerwę w druku. Wartość 1 wszystko cyka dalej.
        /// </summary>
        /// <param name="Pl"></param>
        /// <returns></returns>
        public int LBTRSHDR(int Pl)
        {
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBTRSHDR,Pl);
            int response = ExecuteCommand(cmd);
            return response;

            
        }

        public int LBTRSLN(int Pi, string nazwa, string ilosc, string ptu, string cena, string brutto)
        {
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBTRSLN) { IntParams = new[] { Pi } };
           
            cmd.AppendStringParamsWithCR(nazwa, ilosc);

           
            // With Pi=1, nazwa "X", ilosc "2", ptu "A", cena "1.00" and brutto "2.00", the text
            // becomes 1$lX CR 2 CR A/1.00/2.00/: names end in CR and amounts end in a slash.
            cmd.AppendStringParamsWithSlash(ptu, cena, brutto);
            //additionaly I must wait after this command until all printed ( ~50-100ms) 
            return ExecuteCommand(cmd, 300);
        }

        public int LBTRXEND(int Pn, int Pc, int Py, int Px, int Pg, int Pk, int Pz, int Pb, int Po1, int Po2, int Pr, 
            string kod, string linia1, string linia2, string linia3, string linia4, string linia5, string nazwa_karty, string nazwa_czeku, string nazwa_bonu,
            string TOTAL, string RABAT, string WPLATA, string KARTA, string CZEK, string BON, string PRZYJECIE, string WYDANIE, string RESZTA
            )
        {

            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBTRXEND)
                .AppendStringParamsWithCR(kod, linia1, linia2, linia3, linia4, linia5, nazwa_karty, nazwa_czeku, nazwa_bonu)
                .AppendStringParamsWithSlash(TOTAL, RABAT, WPLATA, KARTA, CZEK, BON, PRZYJECIE, WYDANIE, RESZTA);

            // IntParams is set after the string parts, but TranslateToBytes still writes the
            // eleven integers first, joined by ';' in this order. Then come $x, the nine
            // CR-terminated lines and the nine slash-terminated amounts.
            cmd.IntParams = new int[] { Pn,Pc,Py,Px,Pg,Pk,Pz,Pb,Po1,Po2,Pr};

            return ExecuteCommand(cmd);
        }

        public int LBTRXEND1(int Pc, int Pns, string nr_kasy, string kasjer, string numer_systemowy, string total)
        {
            // Only Pc and Pns come from the caller; the other integers and the three ptu values
            // are sent as 0.
            int Pn = 0;
            int Pcr = 0;
            int Pt = 0;
            int Pd = 0;
            int Pm = 0;
            int Pr = 0;
            int Pz = 0;
            int Pns2 = 0;
            int Pk = 0;
            string ptu1 = "0";
            string ptu2 = "0";
            string ptu3 = "0";

            // Pc lands second and Pns eighth in the integer list, and total is followed by four
            // slash-terminated zeros: total/0/0/0/0/.
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBTRXEND1) { IntParams = new[] {Pn,Pc,Pcr,Pt,Pd,Pm,Pr,Pns,Pz,Pns2,Pk} }
                 .AppendStringParamsWithCR(nr_kasy, kasjer, numer_systemowy)
                 .AppendStringParamsWithSlash(total,ptu1,ptu2,ptu3,"0"); 
                 
            return ExecuteCommand(cmd);
        }

        public int LBTREXIT()
        {
            // Frame text is 0$e.
            return ExecuteCommand(new InnovaCommand(InnovalCommandStrings.LBTREXIT, 0));
        }

        public int LBTREXIT(int Ps, int Pr, string kod,string WPLATA,string TOTAL)
        {

            // Sends Ps;Pr$e, then kod ended by CR, then WPLATA/TOTAL/.
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBTREXIT,Ps,Pr)
                .AppendStringParamsWithCR(kod)
                .AppendStringParamsWithSlash(WPLATA,TOTAL);

            return ExecuteCommand(cmd);
        }

        public int LBSENDCK(int Ps, ref string result)
        {
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBSENDCK, Ps);
            // Interprate strips ESC, "P1" and "#C" from the data part, so result holds only the
            // data. It is null when the reply does not split into two parts.
            var iresp = new InnovaResponse("#C");
            int error = ExecuteCommand(cmd,iresp);
            result = iresp.Response;
            
            return error;
        }

        public int LBSETCK(int Py, int Pm, int Pd, int Ph, int Pmn, int Ps)
        {
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBSETCK, Py, Pm, Pd, Ph,Pmn,Ps);
            return ExecuteCommand(cmd);
        }

        public int LBFSTRQ(int Ps, ref string result)
        {

            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBFSTRQ, Ps);
            var iresp = new InnovaResponse("#X");

            // This query gets a 1000 ms window instead of the 100 ms used by the other queries.
            int error = ExecuteCommand(cmd, iresp,1000);
            result = iresp.Response;
            
            return error;
        }

        public int LBIDRQ(ref string result){
            

            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBIDRQ);
            
            // The reply prefix "#R" is removed from the data returned in result.
            var iresp = new InnovaResponse("#R");

            int error = ExecuteCommand(cmd,iresp);
            result = iresp.Response;
            
            return error;
        }

        public void LBDSP(int Ps, string str_wysw)
        {
            // Although str_wysw is passed before Ps, the frame text puts the integer first: Ps,
            // then $d, then str_wysw.
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBDSP,str_wysw,Ps);

            ExecuteCommand(cmd);

        }

        /*
         * parametry     3   2012/02/02
             *            Raport dobowy (Z) - Pt = 0,  
             * parametry     3   2012/02/02    1
             *            Raport okresowy (Z) - Pt = 1 
         */
        public int LBDAYREP(int Ps, int Py, int Pm, int Pd)
        {
            /*
     * parametry     3   2012/02/02 
     *            Raport dobowy (Z) - Pt = 0, 
     *    */

            return ExecuteCommand(new InnovaCommand(InnovalCommandStrings.LBDAYREP, Ps, Py, Pm, Pd));
        }

      
        public int LBERNRQ()
        {
            // Sends 0#n; the code returned is whatever number precedes "#Z" in the reply.
            return ExecuteCommand(new InnovaCommand(InnovalCommandStrings.LBERNRQ, 0));
        }

        public int LBDBREP(int Ps, string nazwa, string ptu) {
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBDBREP, Ps);
            
            // Only Ps=1 adds a bracketed name and rate: nazwa "X" and ptu "A" give 1#b[X CR A/].
            // Any other Ps sends the integer and the code alone.
            if (Ps == 1)
            {
                cmd.AppendStringParam("[").AppendStringParamsWithCR(nazwa).AppendStringParamsWithSlash(ptu).AppendStringParam("]");
            }
                
            return ExecuteCommand(cmd);
        }

        public int LBSERM(int Ps)
        {
            // Ps=3 is the value OpenPort sends.
            InnovaCommand cmd = new InnovaCommand(InnovalCommandStrings.LBSERM, Ps);
            int respCode = ExecuteCommand(cmd);
            return respCode;

        }

        #endregion
    }
}
