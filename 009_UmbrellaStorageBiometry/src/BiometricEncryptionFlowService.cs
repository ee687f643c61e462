/*
 * Stores factory delegates for the serializer, the fingerprint service, and the events and
 * persistence delegates. The constructor only keeps these factories and never invokes them, so no
 * dependency is created while the service is being constructed.
 */
using System;
using System.Reactive;
using System.Security.Cryptography;
using Uno;
using Uno.Extensions;
using Uno.Serialization;

namespace Umbrella.Storage.Biometry
{
	public partial class BiometricEncryptionFlowService : IBiometricEncryptionFlowService
	{
		private readonly Func<IObjectSerializer> _serializer;
		private readonly Func<IFingerprintService> _fingerprintService;
		private readonly Func<IEventsDelegate> _eventsDelegate;
		private readonly Func<IPersistenceDelegate> _persistenceDelegate;

		public BiometricEncryptionFlowService(Func<IObjectSerializer> serializer, Func<IFingerprintService> fingerprintService, Func<IEventsDelegate> eventsDelegate, Func<IPersistenceDelegate> persistenceDelegate)
		{
			_serializer = serializer;
			_fingerprintService = fingerprintService;
			_eventsDelegate = eventsDelegate;
			_persistenceDelegate = persistenceDelegate;
		}
	}
}
