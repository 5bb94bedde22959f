using System;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace WindowsUpdater_Client
{
    //Talks to the updater server, one text line a message:
    //HELLO;name;os, INSTALL;title;url;..., BYE out and COUNT;n, DONE;title back.
    public class NetConnection
    {
        public bool updCon = false;
        private frmMain form;
        private TcpClient server;
        private StreamWriter writer;

        //Check the internet and the server, and greet the server.
        public void CheckServer(frmMain mainForm)
        {
            form = mainForm;
            try
            {
                using (TcpClient site = new TcpClient())
                {
                    updCon = site.ConnectAsync(ConfigurationManager.AppSettings["UpdateSite"], 80).Wait(3000);
                }
            }
            catch
            {
                updCon = false;
            }
            form.UpdateCheckInt(updCon);
            try
            {
                server = new TcpClient(ConfigurationManager.AppSettings["ServerAddress"], int.Parse(ConfigurationManager.AppSettings["ServerPort"]));
                writer = new StreamWriter(server.GetStream());
                writer.AutoFlush = true;
                writer.WriteLine("HELLO;" + form.GetPCName() + ";" + form.GetOS());
                // A background thread does not keep the process alive after exit.
                Thread readThread = new Thread(ReadReplies);
                readThread.IsBackground = true;
                readThread.Start();
                form.UpdateCheckServ(true);
            }
            catch (Exception ex)
            {
                writer = null;
                form.UpdateCheckServ(false);
                form.GenerateError("Error N1: Unable to connect to the update server. " + ex.Message);
            }
        }

        //Send the updates to install to the server.
        public void GetUpdates(string updates)
        {
            if (writer == null)
            {
                form.GenerateError("Error N2: Not connected to the update server.");
                return;
            }
            try
            {
                writer.WriteLine("INSTALL" + updates);
            }
            catch (Exception ex)
            {
                form.GenerateError("Error N3: Unable to send the updates to the server. " + ex.Message);
            }
        }

        //Tell the server goodbye and close the connection.
        public void EndConnect()
        {
            if (writer == null) return;
            try
            {
                writer.WriteLine("BYE");
            }
            catch { }
            server.Close();
            writer = null;
        }

        //Thread that turns the server's replies into install progress.
        private void ReadReplies()
        {
            int remaining = 0;
            try
            {
                StreamReader reader = new StreamReader(server.GetStream());
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split(';');
                    if (fields[0] == "COUNT")
                    {
                        remaining = int.Parse(fields[1]);
                        form.EnableProgress(remaining > 0);
                        form.UpdateProgress(remaining);
                    }
                    else if (fields[0] == "DONE")
                    {
                        form.UpdateProgress();
                        remaining--;
                        if (remaining == 0) form.EnableProgress(false);
                    }
                }
            }
            // The connection closed or the form is gone.
            catch { }
        }
    }
}
