/*
 * Runs at most one background thread that reads order messages from a Kafka topic using the stored
 * TYGO settings and passes each message text to TrendyolGoSiparisSiteyeAktar. The offset is
 * committed only after that call returns, and the loop runs while the transfer flag is on.
 */
using MarketPlace.Model;
using MarketPlace.Model.HepsiExpressModels;
using MarketPlace.Calderel;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RabbitMQ.Client.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.Views.Shared;

namespace SoldeVan.Views.Shared
{
    public partial class MainWindow
    {
        #region HEPSİEXPRESS
        //HepsiexpressCalderelPanelSiparisDurumGuncelle
        #endregion
        #region TYGO
        public void BindTYGOKafkaAyar(BLKafkaAyar bLKafkaAyar)
        {
            // One consumer thread runs at a time; a thread that ended (settings incomplete or the
            // transfer switched off) is started again, e.g. after the settings are saved. The
            // settings argument is not used; the settings are read again inside the thread.
            if (rabbitThread == null || !rabbitThread.IsAlive)
            {
                rabbitThread = new Thread(ConnectToTYGO);
                rabbitThread.Start();
            }
        }

        private void ConnectToTYGO()
        {
            var kafkaAyar = Statik.GetAyarlar().TYGOKafkaAyar;
            // If any of the five connection settings is missing or empty, the thread ends without
            // connecting; BindTYGOKafkaAyar can start it again later.
            if (kafkaAyar != null && !String.IsNullOrEmpty(kafkaAyar.BootstrapServers) && !string.IsNullOrEmpty(kafkaAyar.GroupId) && !string.IsNullOrEmpty(kafkaAyar.SaslUsername) && !string.IsNullOrEmpty(kafkaAyar.SaslPassword) && !string.IsNullOrEmpty(kafkaAyar.Topic))
            {


                // Auto-commit is off, so the offset advances only through the manual commit below.
                // Earliest means a group with no committed offset starts at the oldest message in
                // the topic.
                var config = new Confluent.Kafka.ConsumerConfig
                {
                    BootstrapServers = kafkaAyar.BootstrapServers,
                    GroupId = kafkaAyar.GroupId,
                    SaslUsername = kafkaAyar.SaslUsername,
                    SaslPassword = kafkaAyar.SaslPassword,
                    SecurityProtocol = Confluent.Kafka.SecurityProtocol.SaslSsl,
                    SaslMechanism = Confluent.Kafka.SaslMechanism.Plain,
                    Debug = "security, broker",
                    SocketKeepaliveEnable = true,
                    AutoOffsetReset = Confluent.Kafka.AutoOffsetReset.Earliest,
                    EnableAutoCommit = false
                };

                var consumer = new Confluent.Kafka.ConsumerBuilder<Confluent.Kafka.Ignore, string>(config).Build();
                consumer.Subscribe(kafkaAyar.Topic);

                // The flag is read from the settings object fetched above. Consume() with no
                // timeout blocks until a message arrives, so a change is seen only after the next
                // message.
                while (kafkaAyar.KafkaOrderTransferActive)
                {
                    var consumeResult = consumer.Consume();
                    if (consumeResult != null)
                    {
                        var message = consumeResult.Message.Value;

                        Console.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " || " + message);


                        TrendyolGoSiparisSiteyeAktar(message);

                        // If the transfer throws, this commit is skipped and the group reads the
                        // message again.
                        consumer.Commit(consumeResult);
                    }
                }

                // Reached only once the flag is off; closing makes the consumer leave its group.
                consumer.Close();
            }


        }

        #endregion
    }
}
