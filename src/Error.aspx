<%@ Page Language="C#" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>Payment Gateway Error</title>
</head>
<body>
    <p>Your payment result could not be processed. Please contact us with your transaction details.</p>
</body>
</html>
