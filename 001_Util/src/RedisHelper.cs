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

        public string StringGet(string key)
        {
            return db.StringGet(key);
        }

        public bool StringSet(string key, RedisValue value, TimeSpan? expiry = null)
        {
            return db.StringSet(key, value, expiry);
        }
    }
}
