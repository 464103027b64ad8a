using System;
using System.Numerics;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;


namespace Terminal_by_zenlaLia
{
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
        }

        //----------------Декларация глобальных переменных
        public SerialPort port;                             //Порт
        string[] PortNames;                                 //Список всех портов
        int Port_Names_Count;                               //Счетчик используемый в процедуре поиска портов
        int BytesCount;                                     //Счетчик байтов. используется в процедуре ByteCount
        byte PortFlag = 0;                                  //Флаг порта: 0-закрыт, 1-открыт
        string SelectedPort;                                //Переменная определяет, какой порт выбран
        string SelectedBaudString;                          //Переменная определяем, какая скорость выбрана в ListBox
        string SelectedCoded;                               //Переменная определяет выбранную форму приема информации.
                                                            //В ComboBox "CodedList"
        string SelectedTransmitCoded;                       //Переменная определяет выбранную форму передачи информации.
                                                            //В ComboBox "TransmitCodedList"
        string SelectedTextColor;                           //Переменная определяет выбранный цвет текста в ComboBox "TextColorList"
        string SelectedBackgroundColor;                     //Переменная определяет выбранный цвет фона в ComboBox "BackgroundColorList"

        //----------------

        //----------------Обработка при загрузке окна
        //Все процедуры при инициализации находятся в дизайнере. Так проще.
        //----------------

        //----------------БЛОК обработки событий
        private void ConnectButton_Click(object sender, RoutedEventArgs e)
        {
            // PortFlag is 1 only after Open succeeded. Every failed connect leaves it at 0, so the
            // next click tries to open again.
            if (PortFlag == 1)
            {
                ErrorMessageTextBox.Clear();            //Очищаю TextBox "ErrorMessageTextBox"
                PortStatusLabel.Content = "Closed";
                // After Close this SerialPort object is not reused. The next connect creates a new
                // one and attaches the handler to it.
                port.Close();
                PortFlag = 0;
                ConnectButton.Content = "Connect";
                return;
            }
            if (PortFlag == 0)
            {
                ErrorMessageTextBox.Clear();            //Очищаю TextBox "ErrorMessageTextBox"
                // The custom speed is used only while its box is enabled, which happens only when
                // "Custom" is selected. The custom text is saved before the open is attempted, so
                // it is remembered even if the open fails.
                if (CustomBaudTextBox.IsEnabled == true)
                {
                    SelectedBaudString = CustomBaudTextBox.Text;
                    Properties.Settings.Default.CustomBaudDefault = CustomBaudTextBox.Text;
                }
                try
                {
                    port = new SerialPort();                                //Создание порта                                                          
                    port.PortName = SelectedPort;                           //Назначаю порту имя COM1 и т.д.
                    // Text that is not a number, including the literal "Custom", throws
                    // FormatException, and a number too large for Int32 throws OverflowException.
                    // A value of zero or less is rejected by BaudRate with
                    // ArgumentOutOfRangeException. All are caught below.
                    port.BaudRate = Convert.ToInt32(SelectedBaudString);    //Назначаю порту скорость приема-передачи
                    port.DataBits = 8;                                      //Назначаю порту длину байта в битах. Длина стартового бита-1. Его не меняю
                    // The handler is attached before Open so that no DataReceived event raised by
                    // this instance is missed.
                    port.DataReceived += DataReceivedHandler;               //Событие на прием байта
                    // The button and label change only after Open returns without throwing. Every
                    // failure path below leaves them unchanged and sets the label to "Error".
                    port.Open();                                            //Открывает порт
                    //------Устанавливаю параметры порта
                    PortFlag = 1;                                           //Изменяем флаг порта с закрыт на открыт
                    ConnectButton.Content = "Disconnect";
                    PortStatusLabel.Content = "Open";
                }
                catch (UnauthorizedAccessException)
                {
                    ErrorMessageTextBox.AppendText("Access is denied to the port " + SelectedPort
                                                    + "\nОтказано в доступе к порту " + SelectedPort + "\n");
                    PortStatusLabel.Content = "Error";
                }
                catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is OverflowException)
                {
                    ErrorMessageTextBox.AppendText("An invalid port speed " + SelectedPort
                                                    + "\nЗадана неверная скорость порта " + SelectedPort + "\n");
                    PortStatusLabel.Content = "Error";
                }
                catch (ArgumentException)
                {
                    // PortName refuses an empty name, which is what is selected when no port is found.
                    ErrorMessageTextBox.AppendText("No port is selected\nПорт не выбран\n");
                    PortStatusLabel.Content = "Error";
                }
                catch (FormatException)
                {
                    ErrorMessageTextBox.AppendText("The rate is not specified or has an invalid format " + SelectedPort
                                                    + "\nСкорость не задана или имеет не верный формат " + SelectedPort + "\n");
                    PortStatusLabel.Content = "Error";
                }
                catch (System.IO.IOException)
                {
                    ErrorMessageTextBox.AppendText("The port is in an invalid state " + SelectedPort
                                                    + "\nПорт находится в недопустимом состоянии. " + SelectedPort + "\n");
                    PortStatusLabel.Content = "Error";
                }
                catch (InvalidOperationException)
                {
                    ErrorMessageTextBox.AppendText("The specified port on the current instance of the SerialPort is already open. " + SelectedPort
                                                    + "\nУказанный порт уже открыт другим приложением. " + SelectedPort + "\n");
                    PortStatusLabel.Content = "Error";
                }
            }
        }
        /// <summary>
        /// Raised by SerialPort on a worker thread, not the UI thread. Dispatcher.BeginInvoke
        /// queues the output and returns, so port.Close on the UI thread never waits for a
        /// handler that is itself waiting for the UI thread.
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;                             //Получаю порт
            byte[] buffer = new byte[sp.BytesToRead];                       //Создаю приемный буфер
            // BytesToRead is read once to size the buffer. Bytes that arrive after this point are
            // picked up by a later DataReceived event.
            sp.Read(buffer, 0, buffer.Length);                              //Принимаю с порта в буфер. От 0 до длины буфера. В действительности выводится то, что пришло.

            int ReciveArrayCount = 0;                                       //Обнуляю счетчик
            // The counter and the length are locals, so each queued output keeps its own and a
            // later event cannot change them while the UI is still writing this buffer.
            int ReciveArrayLength = buffer.Length;                          //Определяю размер массива buffer
            //Данные пришли в отдельном потоке, соответственно, что бы вывести данные в Label или в TextxBox .AppendText надо обратиться
            //к потоку где они созданы, к Dispatcher.BeginInvoke. А уже из dispatcher.BeginInvoke обратиться к форме.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                //--Если приняли данные в DEC формате--
                if (SelectedCoded == "Dec")
                {
                    ReciveArrayCount = 0;                           //Обнуляю счетчик
                    while (ReciveArrayCount < ReciveArrayLength)    //Запускаю цикл вывода данных на принемающее поле
                    {
                        ReceivedText.AppendText(buffer[ReciveArrayCount].ToString() + "  ");                   //Запись в поле
                        ReciveArrayCount++;                                                                     //Увеличение счетчика на единицу
                    }
                }
                //--Если приняли данные в HEX формате--
                if (SelectedCoded == "HEX")  //В HEX
                {
                    ReciveArrayCount = 0;                           //Обнуляю счетчик
                    while (ReciveArrayCount < ReciveArrayLength)    //Запускаю цикл вывода данных на принемающее поле
                    {
                        // Each byte becomes two uppercase hex digits followed by two spaces, so 10
                        // is shown as "0A  ".
                        ReceivedText.AppendText(buffer[ReciveArrayCount].ToString("X2") + "  ");    //Запись в поле
                        ReciveArrayCount++;                                                         //Увеличение счетчика на единицу
                    }
                }
                //--Если приняли данные в ASCII формате--
                if (SelectedCoded == "ASCII") //В ASCII
                {
                    // Encoding.Default is the system ANSI code page. The same encoding is used for
                    // ASCII sending, so text sent and received on one machine maps the same way.
                    ReceivedText.AppendText(System.Text.Encoding.Default.GetString(buffer));    //Запись в поле
                }
                //--Если приняли данные в BIN формате--
                if (SelectedCoded == "Bin") //В BIN
                {
                    ReciveArrayCount = 0;                           //Обнуляю счетчик
                    while (ReciveArrayCount < ReciveArrayLength)    //Запускаю цикл вывода данных на принемающее поле
                    {
                        // Each byte is padded to eight binary digits, so 5 is shown as "00000101  ".
                        ReceivedText.AppendText(Convert.ToString(buffer[ReciveArrayCount], 2).PadLeft(8, '0') + "  "); //Запись в поле
                        ReciveArrayCount++;                                                                     //Увеличение счетчика на единицу
                    }
                }
                // Keeps the newest data visible after every append.
                ReceivedText.ScrollToEnd();                                     //Устанавливаем курсор в конец. Прокручиваем TextBox "ReceivedText"
            }));
        }
        //----------------
        //----------------Процедура поиска портов
        private bool PortScan()    //Поиск доступных портов
        {
            bool PortValue = false;
            PortNames = SerialPort.GetPortNames();
            Port_Names_Count = 0;

            // Adds every port the system reports. The saved port only makes the method return
            // true; selecting it is left to the caller.
            while (Port_Names_Count <= PortNames.Length - 1)
            {
                PortList.Items.Add(PortNames[Port_Names_Count]);
                if (Properties.Settings.Default.PortDefault == PortNames[Port_Names_Count])
                {
                    PortValue = true;
                }
                Port_Names_Count++;
            }
            // Always selects the first port. The saved port is restored only in
            // PortList_Initialized, so opening the drop-down resets the choice to the first entry
            // until the user picks one.
            PortList.SelectedIndex = 0;
            return PortValue;
        }
        //----------------
        //----------------PortList
        private void PortList_Initialized(object sender, EventArgs e)
        {
            PortList.Items.Clear();
            // When the saved port is still present, it is both selected and used. Otherwise the
            // first scanned port is used.
            if (PortScan() == true)
            {
                SelectedPort = Properties.Settings.Default.PortDefault;
                PortList.SelectedItem = Properties.Settings.Default.PortDefault;
            }
            else
            {
                // With no ports the list is empty and nothing is selected, so the port is "".
                SelectedPort = Convert.ToString(PortList.SelectedItem);
            }
        }
        private void PortList_DropDownOpened(object sender, EventArgs e)
        {
            // Rescans on every open, so ports plugged in after startup appear in the list.
            PortList.Items.Clear();
            PortScan();
        }
        private void PortList_DropDownClosed(object sender, EventArgs e)
        {
            // The choice is written to settings at once, but settings reach disk only when the
            // window closes.
            SelectedPort = Convert.ToString(PortList.SelectedItem);
            Properties.Settings.Default.PortDefault = Convert.ToString(PortList.SelectedItem);
        }
        //----------------
        //----------------BaurateList
        private void BaurateList_Initialized(object sender, EventArgs e)
        {
            BaurateList.Items.Add("600");
            BaurateList.Items.Add("1200");
            BaurateList.Items.Add("2400");
            BaurateList.Items.Add("4800");
            BaurateList.Items.Add("9600");
            BaurateList.Items.Add("14400");
            BaurateList.Items.Add("19200");
            BaurateList.Items.Add("28800");
            BaurateList.Items.Add("38400");
            BaurateList.Items.Add("57600");
            BaurateList.Items.Add("76800");
            BaurateList.Items.Add("115200");
            BaurateList.Items.Add("230400");
            BaurateList.Items.Add("250000");
            BaurateList.Items.Add("500000");
            BaurateList.Items.Add("1000000");
            BaurateList.Items.Add("1152000");
            BaurateList.Items.Add("Custom");                //Добавил для того что бы можно было записывать в SelectedBaudString значение CustomBaudTextBox.Text
            // The saved speed falls back to 9600 when it is null or empty. The single | evaluates
            // both comparisons, and string == is defined for null.
            if (Properties.Settings.Default.BaurateListDefault == "" | Properties.Settings.Default.BaurateListDefault == null)
            {
                BaurateList.SelectedItem = "9600";
            }
            else
            {
                BaurateList.SelectedItem = Properties.Settings.Default.BaurateListDefault;
            }
            SelectedBaudString = BaurateList.SelectedItem.ToString();                               //Записываем в переменную выбранное значение скорости
        }
        private void BaurateList_DropDownClosed(object sender, EventArgs e)
        {
            if (BaurateList.SelectedItem.ToString() == "Custom")
            {
                CustomBaudTextBox.IsEnabled = true;
            }
            else
            {
                CustomBaudTextBox.IsEnabled = false;
                // Picking a fixed speed replaces any custom value for the next connect. Picking
                // "Custom" keeps the previous speed until Connect reads the text box.
                SelectedBaudString = BaurateList.SelectedItem.ToString();                           //Записываем в переменную выбранное значение скорости
            }
            // The literal "Custom" is stored as the saved speed. CustomBaudTextBox_Initialized
            // checks for that exact string to re-enable the box.
            Properties.Settings.Default.BaurateListDefault = BaurateList.SelectedItem.ToString();
        }
        //----------------
        //----------------TransmitCodedList
        private void TransmitCodedList_Initialized(object sender, EventArgs e)
        {
            TransmitCodedList.Items.Clear();
            TransmitCodedList.Items.Add("Dec");         //Добавляем формат отправляемых данных
            TransmitCodedList.Items.Add("HEX");
            TransmitCodedList.Items.Add("ASCII");
            // ASCII is the send format on first run, when nothing has been saved yet.
            if (Properties.Settings.Default.TransmitCodedListDefault == "" | Properties.Settings.Default.TransmitCodedListDefault == null)
            {
                TransmitCodedList.SelectedItem = "ASCII";
            }
            else
            {
                TransmitCodedList.SelectedItem = Properties.Settings.Default.TransmitCodedListDefault;
            }
            SelectedTransmitCoded = TransmitCodedList.SelectedItem.ToString();                //Записываем в переменную выбранное значение
        }
        private void TransmitCodedList_DropDownClosed(object sender, EventArgs e)
        {
            SelectedTransmitCoded = TransmitCodedList.SelectedItem.ToString();
            Properties.Settings.Default.TransmitCodedListDefault = TransmitCodedList.SelectedItem.ToString();
        }
        //----------------
        //----------------CodedList
        private void CodedList_Initialized(object sender, EventArgs e)
        {
            CodedList.Items.Clear();
            CodedList.Items.Add("Dec");           //Добавляем формат принимаемых данных
            CodedList.Items.Add("HEX");
            CodedList.Items.Add("ASCII");
            CodedList.Items.Add("Bin");
            // ASCII is also the receive format on first run. The handler compares against these
            // exact strings, "Dec", "HEX", "ASCII" and "Bin", so renaming an item changes what
            // gets displayed.
            if (Properties.Settings.Default.CodedListDefault == "" | Properties.Settings.Default.CodedListDefault == null)
            {
                CodedList.SelectedItem = "ASCII";
            }
            else
            {
                CodedList.SelectedItem = Properties.Settings.Default.CodedListDefault;
            }
            SelectedCoded = CodedList.SelectedItem.ToString();                //Записываем в переменную выбранное значение
        }
        private void CodedList_DropDownClosed(object sender, EventArgs e)
        {
            SelectedCoded = CodedList.SelectedItem.ToString();
            Properties.Settings.Default.CodedListDefault = CodedList.SelectedItem.ToString();
        }
        //----------------
        //----------------ClearReciveButton
        private void ClearReciveButton_Click(object sender, RoutedEventArgs e)
        {
            ReceivedText.Clear();
        }
        //----------------
        //----------------SendButton
        private void _n_r_Status()
        {
            if (_rCheckBox.IsChecked == true)
            {
                // When both boxes are checked, CR is always written before LF, giving "\r\n".
                port.Write("\r");
            }
            if (_nCheckBox.IsChecked == true)
            {
                port.Write("\n");
            }
        }

        /// <summary>
        /// Maps a value to the number of bytes it needs: 0–255 gives 1, 256–65535 gives 2, up to
        /// 16777215 gives 3, and anything larger gives 4. Negative values fall into the first
        /// branch and give 1. For example, 300 gives 2.
        /// </summary>
        private int ByteCount(int Count)
        {
            //Процедура определения количества байтов которые необходимо передать в порт.
            //Нужна для того, что бы если было введено число 1, то он отправлял в буфер не 4 байта, а .ToByteArray(1)-1 байт.
            if (Count < 256)
            {
                BytesCount = 1;
            }
            if (Count > 255 && Count < 65536)
            {
                BytesCount = 2;
            }
            if (Count > 65535 && Count < 16777216)
            {
                BytesCount = 3;
            }
            if (Count > 16777215)
            {
                BytesCount = 4;
            }
            return BytesCount;
        }
        private void PortSend()
        {
            string[] Delimiter = { ",", ".", ";", ":", " " };   //Символ разделителя
            ErrorMessageTextBox.Clear();
            //--
            if (PortFlag == 1)
            {
                // Only a completely empty box is refused here. Text that contains only separators
                // reaches the Dec and HEX branches and sends no numbers.
                if (TransmitText.Text == "")
                {
                    ErrorMessageTextBox.AppendText("No data to send\nНет данных для отправки\n");
                    return;
                }
                //----------------Отправляем данные в десятичной системе.----------------
                if (SelectedTransmitCoded == "Dec")
                {
                    try
                    {
                        // Any of , . ; : or space separates numbers, and empty entries are
                        // dropped. So "1,,2" sends two numbers, and input made only of separators
                        // sends nothing except the optional line endings.
                        string[] Temp_Array = TransmitText.Text.Split(Delimiter, StringSplitOptions.RemoveEmptyEntries);    //Перенос введенной строки в буфер разделяя их переменной Delimiter
                        for (int l = 0; l <= Temp_Array.Length - 1; l++)
                        {
                            //Использую BigInteger для того что бы было работать с числами больше int32
                            BigInteger k = BigInteger.Parse(Temp_Array[l], System.Globalization.NumberStyles.None);
                            // The bytes go out little-endian. The trailing 0x00 sign byte is
                            // dropped as in the HEX branch, so 255 is sent as FF, 256 as 00 01
                            // and 0 as one 00 byte.
                            byte[] value = k.ToByteArray();
                            int length = (value.Length > 1 && value[value.Length - 1] == 0) ? value.Length - 1 : value.Length;
                            port.Write(value, 0, length);
                        }
                        // The line endings are written only after every number has parsed and been
                        // sent. A parse error on a later entry stops the loop, but the entries
                        // before it have already gone out.
                        _n_r_Status();
                    }
                    catch (FormatException)
                    {
                        ErrorMessageTextBox.AppendText("Data to be sent must consist only of characters (0 to 9)\nДанные для отправки должны состоять только из знаков (от 0 до 9)\n");
                        return;
                    }
                    catch (OverflowException)
                    {
                        ErrorMessageTextBox.AppendText("Sends the value should be the dimension of Int32\nОтправляемое значение должно иметь размерность Int32\n");
                        return;
                    }
                }
                //----------------Отправляем данные в шестнадцатерчной системе.----------------
                if (SelectedTransmitCoded == "HEX")     //В HEX            
                {
                    try
                    {
                        //Операция добавления лидирующих нолей для того что бы достичь четности в отправляемых строках.
                        //---------------------------
                        string[] Temp_Array = TransmitText.Text.Split(Delimiter, StringSplitOptions.RemoveEmptyEntries);    //Перенос введенной строки в буфер разделяя их переменной Delimiter
                        for (int l = 0; l <= Temp_Array.Length - 1; l++)
                        {
                            // Two zeros are prepended so that HexNumber never reads the leading
                            // digit as a sign bit. "FF" alone would parse as -1, but "00FF" parses
                            // as 255.
                            Temp_Array[l] = Temp_Array[l].PadLeft(Temp_Array[l].Length + 2, '0');
                        }
                        //---------------------------
                        for (int l = 0; l <= Temp_Array.Length - 1; l++)
                        {
                            //Использую BigInteger для того что бы было работать с числами больше int32
                            BigInteger k = BigInteger.Parse(Temp_Array[l], System.Globalization.NumberStyles.HexNumber);
                            //-visual studio автоматически добавляет лишний 00, это не проверяется НЕ ВЛИЯЕТ НА ПРИЕМ!
                            byte[] value = k.ToByteArray();
                            // BigInteger.ToByteArray is little-endian two's complement and adds a
                            // trailing 0x00 sign byte when the top bit of the highest byte is set.
                            // "00FF" gives {FF, 00}, and only FF is sent. "0100" gives {00, 01},
                            // and both bytes go out low byte first. The Length > 1 check keeps the
                            // single byte of zero, so "0" still sends one 00 byte.
                            int length = (value.Length > 1 && value[value.Length - 1] == 0) ? value.Length - 1 : value.Length;
                            port.Write(value, 0, length);
                        }
                        _n_r_Status();
                    }
                    catch (FormatException e)
                    {
                        ErrorMessageTextBox.AppendText(e.Message);
                        return;
                    }
                    catch (OverflowException)
                    {
                        ErrorMessageTextBox.AppendText("Sends the value should be the dimension of Int32\nОтправляемое значение должно иметь размерность Int32\n");
                        return;
                    }
                }
                //----------------Отправляем данные в ASCII системе.----------------
                if (SelectedTransmitCoded == "ASCII")
                {
                    // Sends the text exactly as typed, encoded with the same ANSI code page used
                    // for display on receive.
                    byte[] value = System.Text.Encoding.Default.GetBytes(TransmitText.Text);
                    port.Write(value, 0, value.Length);
                    _n_r_Status();
                }
            }
            else
            {
                ErrorMessageTextBox.AppendText("Port is not open\nПорт не открыт");
            }
        }
        private void SendButton_Click(object sender, RoutedEventArgs e)
        {
            PortSend();
        }
        private void TransmitText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the current text and leaves it in the box, so pressing Enter again sends
            // the same data again.
            if (e.Key == Key.Enter)
            {
                PortSend();
            }
        }
        //----------------
        //----------------TextColorList
        private void TextColorSelect()
        {
            // The names must match the list items exactly. A name with no branch leaves the
            // current brush unchanged.
            if (SelectedTextColor == "Green")
            {
                ReceivedText.Foreground = Brushes.Lime;
                TransmitText.Foreground = Brushes.Lime;
            }
            if (SelectedTextColor == "White")
            {
                ReceivedText.Foreground = Brushes.Snow;
                TransmitText.Foreground = Brushes.Snow;
            }
            if (SelectedTextColor == "Black")
            {
                ReceivedText.Foreground = Brushes.Black;
                TransmitText.Foreground = Brushes.Black;
            }
            if (SelectedTextColor == "Yellow")
            {
                ReceivedText.Foreground = Brushes.Yellow;
                TransmitText.Foreground = Brushes.Yellow;
            }
        }
        private void TextColorList_Initialized(object sender, EventArgs e)
        {
            TextColorList.Items.Add("White");
            TextColorList.Items.Add("Black");
            TextColorList.Items.Add("Green");
            TextColorList.Items.Add("Yellow");
            if (Properties.Settings.Default.TextColor == "" | Properties.Settings.Default.TextColor == null)
            {
                // Green text on a black background is the default on first run.
                TextColorList.SelectedItem = "Green";
            }
            else
            {
                TextColorList.SelectedItem = Properties.Settings.Default.TextColor;
            }
            SelectedTextColor = TextColorList.SelectedItem.ToString();                          //Записываем в переменную выбранное значение
            TextColorSelect();
        }
        private void TextColorList_DropDownClosed(object sender, EventArgs e)
        {                                                                                       //Записываем в переменную выбранное значение
            SelectedTextColor = TextColorList.SelectedItem.ToString();
            TextColorSelect();
            Properties.Settings.Default.TextColor = TextColorList.SelectedItem.ToString();
        }
        //----------------
        //----------------BackgroundColorList
        private void BackgroundColorSelect()
        {
            // "Blue" maps to MediumBlue, and "White" maps to Snow rather than pure white, the same
            // as for text.
            if (SelectedBackgroundColor == "White")
            {
                ReceivedText.Background = Brushes.Snow;
                TransmitText.Background = Brushes.Snow;
            }
            if (SelectedBackgroundColor == "Black")
            {
                ReceivedText.Background = Brushes.Black;
                TransmitText.Background = Brushes.Black;
            }
            if (SelectedBackgroundColor == "Blue")
            {
                ReceivedText.Background = Brushes.MediumBlue;
                TransmitText.Background = Brushes.MediumBlue;
            }
        }
        private void BackgroundColorList_Initialized(object sender, EventArgs e)
        {
            BackgroundColorList.Items.Add("White");
            BackgroundColorList.Items.Add("Black");
            BackgroundColorList.Items.Add("Blue");
            if (Properties.Settings.Default.BackgroundColor == "" | Properties.Settings.Default.BackgroundColor == null)
            {
                BackgroundColorList.SelectedItem = "Black";
            }
            else
            {
                BackgroundColorList.SelectedItem = Properties.Settings.Default.BackgroundColor;
            }
            SelectedBackgroundColor = BackgroundColorList.SelectedItem.ToString();              //Записываем в переменную выбранное значение
            BackgroundColorSelect();
        }
        private void BackgroundColorList_DropDownClosed(object sender, EventArgs e)
        {                                                                                       //Записываем в переменную выбранное значение
            SelectedBackgroundColor = BackgroundColorList.SelectedItem.ToString();
            BackgroundColorSelect();
            Properties.Settings.Default.BackgroundColor = BackgroundColorList.SelectedItem.ToString();
        }
        //----------------
        //--
        private void Terminal_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This is the only place settings are written to disk. Changes made during the session
            // are kept only in memory until the window closes.
            Properties.Settings.Default.Save();
        }
        private void _rCheckBox_Initialized(object sender, EventArgs e)
        {
            // Restores the checkbox state. The setting's default is False, so both line endings
            // start off on first run.
            _rCheckBox.IsChecked = Properties.Settings.Default.r_Status;
        }
        private void _rCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (_rCheckBox.IsChecked == true)
            {
                Properties.Settings.Default.r_Status = true;
            }
            else
            {
                Properties.Settings.Default.r_Status = false;
            }
        }
        private void _nCheckBox_Initialized(object sender, EventArgs e)
        {
            _nCheckBox.IsChecked = Properties.Settings.Default.n_Status;
        }
        private void _nCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (_nCheckBox.IsChecked == true)
            {
                Properties.Settings.Default.n_Status = true;
            }
            else
            {
                Properties.Settings.Default.n_Status = false;
            }
        }
        private void CustomBaudTextBox_Initialized(object sender, EventArgs e)
        {
            // Depends on BaurateList storing the literal "Custom". The box stays disabled, with
            // its text empty, for any other saved speed.
            if (Properties.Settings.Default.BaurateListDefault == "Custom")
            {
                CustomBaudTextBox.IsEnabled = true;
                CustomBaudTextBox.Text = Properties.Settings.Default.CustomBaudDefault;
            }
        }
        //-- 
    }
}
