using System;
using StackExchange.Redis;

namespace Util
{
    /// <summary>
    /// String values in one Redis database. The server's address is the appSettings value
    /// RedisConnection.
    /// </summary>
    public class RedisHelper
    {
        private static readonly Lazy<ConnectionMultiplexer> connection = new Lazy<ConnectionMultiplexer>(
            () => ConnectionMultiplexer.Connect(Common.GetConfig("RedisConnection")));

        private readonly IDatabase db;

        public RedisHelper(int dbNum)
        {
            db = connection.Value.GetDatabase(dbNum);
        }

        /// <summary>Adds one to the key's number in one step and gives the key the expiry.</summary>
        public long StringIncrement(string key, TimeSpan? expiry = null)
        {
            long value = db.StringIncrement(key);
            db.KeyExpire(key, expiry);
            return value;
        }
    }
}
