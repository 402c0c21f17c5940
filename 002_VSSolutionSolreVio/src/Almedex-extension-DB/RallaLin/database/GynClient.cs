using System;
using System.Windows.Forms;
using System.IO;
using RallaLin.library;
using Microsoft.Win32;

namespace RallaLin.database
{
    public class GynClient
    {
        public Chemins Chemins = new Chemins();
        public bool loadClientConfig()
        {
            return this.loadClientConfig(string.Empty);
        }

        public bool loadClientConfig(string iniPath)
        {
            RegistryKey rk2 = (RegistryKey)null;
            this.ParamFilePath = string.Empty;
            this.ParamFileName = string.Empty;
            string iniPath1 = string.Empty;
            if (iniPath.Length > 0)
            {
                iniPath1 = iniPath;
                if (!File.Exists(iniPath1))
                {
                    int num = (int)MessageBox.Show("Le fichier [" + iniPath1 + "\\gynelog.ini]\r\nest inaccessible !\r\nVérifiez vos connexions réseau et/ou la disponibilité de votre serveur !");
                    return false;
                }
                this.ParamFilePath = new FileInfo(iniPath1).Directory.FullName;
                this.ParamFileName = iniPath1;
            }
            else
            {
                RegistryKey localMachine = Registry.LocalMachine;
                rk2 = localMachine.OpenSubKey("SOFTWARE\\SampleVendor\\Gynelog\\Cnx");
                if (rk2 == null)
                {
                    int num = (int)MessageBox.Show("La base de registre ne contient pas de chemin d'accès au fichier de configuration !");
                    return false;
                }
                iniPath1 = rk2.GetValue("ParamFilePath").ToString();
                if (iniPath1.Length == 0)
                {
                    int num = (int)MessageBox.Show("Le chemin n'est pas renseigné !\r\nVérifiez vos connexions réseau et/ou la disponibilité de votre serveur !");
                    return false;
                }
                rk2.Close();
                if (!Directory.Exists(iniPath1))
                {
                    int num = (int)MessageBox.Show("Le chemin [" + iniPath1 + "]\r\nest inaccessible !\r\nVérifiez vos connexions réseau et/ou la disponibilité de votre serveur !");
                    return false;
                }
                if (!File.Exists(iniPath1 + "\\gynelog.ini"))
                {
                    int num = (int)MessageBox.Show("Le fichier [" + iniPath1 + "\\gynelog.ini]\r\nest inaccessible !\r\nVérifiez vos connexions réseau et/ou la disponibilité de votre serveur !");
                    return false;
                }
                this.ParamFilePath = iniPath1;
                this.ParamFileName = iniPath1 + "\\gynelog.ini";
            }
            this.DataBaseName = LibIni.GetString(this.ParamFileName, "CNX", "DataBaseName", string.Empty);
            this.DataBaseType = LibIni.GetString(this.ParamFileName, "CNX", "DataBaseType", string.Empty);
            this.Login = LibIni.GetString(this.ParamFileName, "CNX", "Login", string.Empty);
            this.Password = LibIni.GetString(this.ParamFileName, "CNX", "Password", string.Empty);
            this.Host = LibIni.GetString(this.ParamFileName, "CNX", "Host", string.Empty);
            this.Charset = LibIni.GetString(this.ParamFileName, "CNX", "Charset", string.Empty);
            this.InnoDB = LibIni.GetString(this.ParamFileName, "CNX", "InnoDB", "0") != "0";
            this.Port = LibIni.GetString(this.ParamFileName, "CNX", "Port", string.Empty);
            this.Protocole = LibIni.GetString(this.ParamFileName, "CNX", "DataBaseName", string.Empty);
            this.Chemins.Maj = LibIni.GetString(this.ParamFileName, "CHEMINS", "Maj", string.Empty);
            if (this.Chemins.Maj.Length > 0 && !Directory.Exists(this.Chemins.Maj))
                this.Chemins.Maj = string.Empty;
            this.Chemins.Piece = LibIni.GetString(this.ParamFileName, "CHEMINS", "Piece", string.Empty);
            if (this.Chemins.Piece.Length > 0 && !Directory.Exists(this.Chemins.Piece))
                this.Chemins.Piece = string.Empty;
            this.Chemins.Modele = LibIni.GetString(this.ParamFileName, "CHEMINS", "Modele", string.Empty);
            if (this.Chemins.Modele.Length > 0 && !Directory.Exists(this.Chemins.Modele))
                this.Chemins.Modele = string.Empty;
            this.Chemins.ServerDir = this.Chemins.Modele;
            if (this.Chemins.ServerDir.Length > 0)
            {
                if (this.Chemins.ServerDir.EndsWith("\\"))
                    this.Chemins.ServerDir = this.Chemins.ServerDir.Remove(this.Chemins.ServerDir.Length - 1, 1);
                this.Chemins.ServerDir = Directory.GetParent(this.Chemins.ServerDir).FullName;
                if (!this.Chemins.ServerDir.EndsWith("\\"))
                    this.Chemins.ServerDir += "\\";
            }
            return true;
        }

        public string ConnectionString
        {
            get
            {
                string str = string.Empty;
                if (this.DataBaseType.ToLower().Contains("firebird"))
                {
                    if (this.Host.Length == 0)
                        this.Host = "localhost";
                    str = str + "DataSource=" + this.Host + ";";
                    if (this.Login.Length == 0)
                        this.Login = "SYSDBA";
                    str = str + "User=" + this.Login + ";";
                    if (this.Password.Length == 0)
                        this.Password = "masterkey";
                    str = str + "Password=" + this.Password + ";";
                    str = str + "Database=" + this.DataBaseName + ";";
                    return str + "Pooling=false;";
                }
                if (!this.DataBaseType.ToLower().Contains("mysql"))
                    return string.Empty;
                if (this.Host.Length == 0)
                    this.Host = "localhost";
                str = str + "Server=" + this.Host + ";";
                if (this.Login.Length == 0)
                    this.Login = "root";
                str = str + "Uid=" + this.Login + ";";
                if (this.Password.Length > 0)
                    str = str + "Pwd=" + this.Password + ";";
                if (this.DataBaseName.Length == 0)
                    this.DataBaseName = "gyndata";
                str = str + "Database=" + this.DataBaseName + ";";
                return str;
            }
        }

        private const string firebird = "FirebirdSql.Data.FirebirdClient";
        private const string mysql = "Devart.Data.MySql";

        public string ParamFilePath = string.Empty;
        public string ParamFileName = string.Empty;

        public string DataBaseName = string.Empty;
        public string DataBaseType = string.Empty;
        public string Login = string.Empty;
        public string Password = string.Empty;
        public string Host = string.Empty;
        public string Charset = string.Empty;
        public bool InnoDB = true;
        public string Port = "3306";
        public string Protocole = string.Empty;


        public string DatabaseProvider
        {
            get
            {
                if (this.DataBaseType.ToLower().Contains("firebird"))
                {
                    return firebird;
                }
                else if (this.DataBaseType.ToLower().Contains("mysql"))
                {
                    return mysql;
                }
                else
                    return string.Empty;
            }
        }
    }
}
