// название;запрос: @Lgn@ логин, @Pwd@ пароль, @Name@ отправитель, @Num@ телефон, @Msg@ текст
Шлюз на этой машине (stubs/SmsGateway);http://localhost:8025/send?login=@Lgn@&pwd=@Pwd@&from=@Name@&to=@Num@&text=@Msg@
