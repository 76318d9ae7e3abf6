/*
 * Models a list of message threads. Each Datum holds its participants, linked entities, a topic
 * and its messages, and each Message holds a sender, its recipients and its attachments. Every
 * member is a plain get/set property over a private field with no logic. Lists stay null and
 * DateTime values stay DateTime.MinValue until they are assigned. Several nested classes share the
 * same members yet are separate types, so an instance of one cannot be assigned where another is
 * expected.
 */
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class MessageRespons
    {
        /// <summary>
        /// Has the same three members as From, but organization_details points at
        /// Organization_Details rather than Organization_Details1.
        /// </summary>
        public class Last_Sender
        {
            private string _displayName;
            private Organization_Details _organizationDetails;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public Organization_Details organization_details { get => _organizationDetails; set => _organizationDetails = value; }
            public string type { get => _type; set => _type = value; }
        }

        /// <summary>
        /// Its members match Organization_Details1 exactly, yet the two types are not
        /// interchangeable without copying field by field.
        /// </summary>
        public class Organization_Details
        {
            private string _displayName;
            private string _id;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public string id { get => _id; set => _id = value; }
            public string type { get => _type; set => _type = value; }
        }

        public class Topic
        {
            private string _type;
            private string _value;

            public string type { get => _type; set => _type = value; }
            public string value { get => _value; set => _value = value; }
        }

        /// <summary>
        /// Authorized_Participants and Current_Participants have identical members but are distinct
        /// types, so a list of one cannot be passed where a list of the other is expected. Datum
        /// keeps them as two separate lists.
        /// </summary>
        public class Authorized_Participants
        {
            private string _displayName;
            private string _id;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public string id { get => _id; set => _id = value; }
            public string type { get => _type; set => _type = value; }
        }

        public class Current_Participants
        {
            private string _displayName;
            private string _id;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public string id { get => _id; set => _id = value; }
            public string type { get => _type; set => _type = value; }
        }

        /// <summary>
        /// A reference attached to a thread, given by id, type and a display label.
        /// </summary>
        public class Entity
        {
            private string _id;
            private string _label;
            private string _type;

            public string id { get => _id; set => _id = value; }
            public string label { get => _label; set => _label = value; }
            public string type { get => _type; set => _type = value; }
        }

        /// <summary>
        /// size is an int, so a value above int.MaxValue cannot be stored here, and it reads 0 when
        /// unset.
        /// </summary>
        public class Attachment
        {
            private string _id;
            private string _name;
            private int _size;

            public string id { get => _id; set => _id = value; }
            public string name { get => _name; set => _name = value; }
            public int size { get => _size; set => _size = value; }
        }

        /// <summary>
        /// date_created is a non-nullable DateTime, so a missing value reads as DateTime.MinValue
        /// rather than null. to uses MessageRespons.To, which also carries display_name, not
        /// MessageAnswerRequest.To.
        /// </summary>
        public class Message
        {
            private string _body;
            private DateTime _dateCreated;
            private From _from;
            private string _id;
            private List<To> _to;
            private List<Attachment> _attachments;

            public string body { get => _body; set => _body = value; }
            public DateTime date_created { get => _dateCreated; set => _dateCreated = value; }
            public From from { get => _from; set => _from = value; }
            public string id { get => _id; set => _id = value; }
            public List<To> to { get => _to; set => _to = value; }
            public List<Attachment> attachments { get => _attachments; set => _attachments = value; }
        }

        public class From
        {
            private string _displayName;
            private Organization_Details1 _organizationDetails;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public Organization_Details1 organization_details { get => _organizationDetails; set => _organizationDetails = value; }
            public string type { get => _type; set => _type = value; }
        }

        public class Organization_Details1
        {
            private string _displayName;
            private string _id;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public string id { get => _id; set => _id = value; }
            public string type { get => _type; set => _type = value; }
        }

        /// <summary>
        /// This To is a different type from MessageAnswerRequest.To despite the shared name. Inside
        /// MessageRespons, the bare name To resolves to this class.
        /// </summary>
        public class To
        {
            private string _displayName;
            private string _id;
            private string _type;

            public string display_name { get => _displayName; set => _displayName = value; }
            public string id { get => _id; set => _id = value; }
            public string type { get => _type; set => _type = value; }
        }

        /// <summary>
        /// One thread. date_created and date_updated are stored independently, nothing here checks
        /// their order, and messages keeps entries in whatever order they were assigned.
        /// </summary>
        public class Datum
        {
            private List<Authorized_Participants> _authorizedParticipants;
            private List<Current_Participants> _currentParticipants;
            private DateTime _dateCreated;
            private DateTime _dateUpdated;
            private List<Entity> _entities;
            private string _id;
            private Topic _topic;
            private List<Message> _messages;

            public List<Authorized_Participants> authorized_participants { get => _authorizedParticipants; set => _authorizedParticipants = value; }
            public List<Current_Participants> current_participants { get => _currentParticipants; set => _currentParticipants = value; }
            public DateTime date_created { get => _dateCreated; set => _dateCreated = value; }
            public DateTime date_updated { get => _dateUpdated; set => _dateUpdated = value; }
            public List<Entity> entities { get => _entities; set => _entities = value; }
            public string id { get => _id; set => _id = value; }
            public Topic topic { get => _topic; set => _topic = value; }
            public List<Message> messages { get => _messages; set => _messages = value; }
        }


        /// <summary>
        /// Null until assigned. Code that iterates data, or any Datum's nested lists, needs a null
        /// check first.
        /// </summary>
        private List<Datum> _data;

        public List<Datum> data { get => _data; set => _data = value; }
    }


}
